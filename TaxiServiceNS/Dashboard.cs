/*
 * Row class for one live map entry of a device, holding position, speed, heading, status codes, a
 * booking link, driver and vehicle text, and region, district and cluster ids. OID and CompanyId
 * are the only non-nullable value types, so code reading the rest must handle null.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Spatial;
    
    public partial class Dashboard
    {
        public int OID { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> CarType { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        /// <summary>
        /// Date and Time are separate columns and LocationDateTime is a third one, and this class
        /// does not keep them in step.
        /// </summary>
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<System.TimeSpan> Time { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> QueuedBookingsCount { get; set; }
        /// <summary>
        /// DriverStatus, IsBooked, ApplicationStatus and BusyOnCustomerApp_Temp are bare int codes
        /// whose meanings are not defined here.
        /// </summary>
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public int CompanyId { get; set; }
        public Nullable<int> RegionOID { get; set; }
        public Nullable<System.DateTime> LocationDateTime { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
        public Nullable<int> BusyOnCustomerApp_Temp { get; set; }
        public Nullable<long> BookingId { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public string VehRegisterNo { get; set; }
        /// <summary>
        /// Geometry value held beside the plain Lat and Long properties, and the class does not
        /// derive either from the other.
        /// </summary>
        public DbGeometry geom { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public Nullable<int> ClusterID { get; set; }
    }
}
