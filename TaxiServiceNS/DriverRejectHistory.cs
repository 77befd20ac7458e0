/*
 * Records a driver id, booking id, time and reason text for one rejection, with every column
 * except the key optional.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverRejectHistory
    {
        public long OID { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<long> BookingID { get; set; }
        public Nullable<System.DateTime> DateTime { get; set; }
        public string DriverReason { get; set; }
    }
}
