/*
 * Row class for one status change of a device, with position, separate date and time, three int
 * status codes, a text status and an optional busy code.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverStatusTracker
    {
        public long OID { get; set; }
        public string IMEIno { get; set; }
        public double Lat { get; set; }
        public double Long { get; set; }
        public System.DateTime ChangeDate { get; set; }
        public System.TimeSpan ChangeTime { get; set; }
        public int DriverStatus { get; set; }
        public int IsBooked { get; set; }
        public int ApplicationStatus { get; set; }
        public string STATUS_TEXT { get; set; }
        public Nullable<int> BusyOnCustomerApp { get; set; }
    }
}
