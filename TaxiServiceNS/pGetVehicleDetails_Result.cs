/*
 * Holds a vehicle number with nullable valid-from and valid-to dates and a nullable mileage.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetVehicleDetails_Result
    {
        public string VehicleNo { get; set; }
        public Nullable<System.DateTime> ValidFrom { get; set; }
        public Nullable<System.DateTime> ValidTo { get; set; }
        public Nullable<double> Mileage { get; set; }
    }
}
