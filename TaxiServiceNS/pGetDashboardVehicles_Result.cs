/*
 * Carries one vehicle row: device, vehicle and driver ids, registration and driver name, and
 * status flags. It also holds speed, position and direction, group, cab, company and region
 * values, a car type, and date values.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetDashboardVehicles_Result
    {
        public string IMEINumber { get; set; }
        public Nullable<int> VehicleOID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        /// <summary>
        /// DeviceOID, GroupOID and orgOID are non-nullable ints, so they read as 0 when unset. The
        /// other ids are nullable.
        /// </summary>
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
        /// The time is held both as the strings DateTime and Date and as the nullable
        /// Datetimeformat. The string forms must be parsed before they can be used as dates.
        /// </summary>
        public string DateTime { get; set; }
        public Nullable<System.DateTime> Datetimeformat { get; set; }
        public string Date { get; set; }
        public string CarType { get; set; }
        public Nullable<int> RegionOID { get; set; }
        public string RegionName { get; set; }
    }
}
