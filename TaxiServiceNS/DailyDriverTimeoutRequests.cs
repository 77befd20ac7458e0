/*
 * Counts timeouts for a driver id on a request date, with every column except the key nullable.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DailyDriverTimeoutRequests
    {
        public int OID { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public Nullable<int> DriverId { get; set; }
        public Nullable<int> TimeoutCount { get; set; }
    }
}
