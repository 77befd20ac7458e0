/*
 * Row class for one status log entry of a device, with date, time, creation and logout times, and
 * two self-referencing links.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverLog
    {
        public long OID { get; set; }
        public string IMEIno { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<System.TimeSpan> Time { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
        public int DriverStatus { get; set; }
        public Nullable<System.DateTime> LogoutDateTime { get; set; }
        public Nullable<int> companyId { get; set; }
    
        /// <summary>
        /// Virtual navigation properties to other DriverLog rows, which let Entity Framework
        /// proxies load them lazily when lazy loading is enabled.
        /// </summary>
        public virtual DriverLog DriverLog1 { get; set; }
        public virtual DriverLog DriverLog2 { get; set; }
    }
}
