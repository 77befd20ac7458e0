/*
 * Holds a vehicle's position, direction and distance, all nullable doubles, with its OID, IMEIno
 * and a nullable driver OID.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetNearestVehicleDistanceForCompany_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public int OID { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> DriverOID { get; set; }
    }
}
