/*
 * Holds a driver's OID, name and phone with a nullable speed reading and its nullable date and
 * time.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetOverSpeedVehicleList_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<System.DateTime> Datetime { get; set; }
    }
}
