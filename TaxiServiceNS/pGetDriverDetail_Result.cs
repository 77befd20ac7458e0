/*
 * Carries one driver row: registration, cab and driver name, mobile and IMEI numbers, company and
 * car type. It also holds status flags, nullable Lat and Long, region values and a Date string.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetDriverDetail_Result
    {
        public string RegistrationNo { get; set; }
        public Nullable<int> CabID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public string IMEINumber { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// IsSmartPhone is a string rather than a bool, so callers have to compare its text.
        /// </summary>
        public string IsSmartPhone { get; set; }
        public Nullable<int> CarTypeOID { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public string RegionName { get; set; }
        public Nullable<int> RegionOID { get; set; }
        public string Date { get; set; }
    }
}
