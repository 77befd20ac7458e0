/*
 * Holds a nullable total fare and a nullable vehicle OID.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetDriverTripDetail_Result
    {
        public Nullable<double> TotalFare { get; set; }
        public Nullable<int> VehicleOID { get; set; }
    }
}
