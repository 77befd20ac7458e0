/*
 * Holds a vehicle OID with nullable position, direction and distance, a subset of the ForCompany
 * variant without IMEIno or driver.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetNearestVehicleDistance_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public int OID { get; set; }
    }
}
