/*
 * Carries one vehicle row: device and vehicle ids, driver, registration, company, region and
 * group, plus the last position with speed and direction, and status codes. DeviceOID, GroupOID
 * and orgOID are the only members that cannot be null.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CallCenter_GetAppVehicles_Result
    {
        public string IMEINumber { get; set; }
        public Nullable<int> VehicleOID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public int DeviceOID { get; set; }
        public string RegistrationNo { get; set; }
        public string DriverName { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public int GroupOID { get; set; }
        public Nullable<int> CabID { get; set; }
        public string CompanyName { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public int orgOID { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        /// <summary>
        /// This string property named DateTime hides the System.DateTime type inside the class,
        /// which is why Datetimeformat spells the type out in full.
        /// </summary>
        public string DateTime { get; set; }
        public Nullable<System.DateTime> Datetimeformat { get; set; }
        public string Date { get; set; }
        public string CarType { get; set; }
        public Nullable<int> RegionOID { get; set; }
        public string RegionName { get; set; }
    }
}
