/*
 * Holds a vehicle's group, registration, driver, last position, speed, trip, timestamp and device
 * fields.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetGroupVehDetailForAdmin_Result
    {
        public string GroupName { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<int> CabID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public int VehicleOID { get; set; }
        /// <summary>
        /// Lat and Long are nullable, so a vehicle with no reported position has null coordinates
        /// rather than zero.
        /// </summary>
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<long> TripID { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// Date and Time arrive as separate nullable DateTime and TimeSpan values; adding
        /// Time.Value to Date.Value gives one timestamp.
        /// </summary>
        public Nullable<System.TimeSpan> Time { get; set; }
        public string LicenseNumber { get; set; }
        public string SimNumber { get; set; }
        public string IMEIno { get; set; }
        public string Status { get; set; }
    }
}
