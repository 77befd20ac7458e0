/*
 * Describes one vehicle with its device, driver, registration, status flags, speed, position,
 * heading, group, cab, company, time and car type as flat settable properties.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetAllCustomerAppVehicles_Result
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
        /// <summary>
        /// Lat and Long are independent nullable doubles, so code using a position must check both
        /// for null.
        /// </summary>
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
        /// The time is held more than once: DateTime and Date as strings, and Datetimeformat as a
        /// nullable DateTime. Each is set separately, so they may differ.
        /// </summary>
        public string DateTime { get; set; }
        public Nullable<System.DateTime> Datetimeformat { get; set; }
        public string Date { get; set; }
        public string CarType { get; set; }
        public Nullable<int> RegionOID { get; set; }
        public string RegionName { get; set; }
    }
}
