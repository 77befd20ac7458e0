/*
 * Holds the same four fields as pGetVehicleDetails_Result: a vehicle number, nullable validity
 * dates and a nullable mileage.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetVehicleList_Result
    {
        public string VehicleNo { get; set; }
        public Nullable<System.DateTime> ValidFrom { get; set; }
        public Nullable<System.DateTime> ValidTo { get; set; }
        public Nullable<double> Mileage { get; set; }
    }
}
