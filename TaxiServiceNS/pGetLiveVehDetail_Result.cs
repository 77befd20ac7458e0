/*
 * Holds a vehicle's live state without a group name: registration, driver contact, position,
 * status, trip, speed, timestamp and device ids.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetLiveVehDetail_Result
    {
        public string RegistrationNo { get; set; }
        public Nullable<int> CabID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        /// <summary>
        /// VehicleOID is non-nullable and reads 0 when unset, while CabID can be null.
        /// </summary>
        public int VehicleOID { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        /// <summary>
        /// DriverStatus, TripID and Speed are nullable, so absent values stay null rather than 0.
        /// </summary>
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<long> TripID { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// Time is a TimeSpan kept apart from Date.
        /// </summary>
        public Nullable<System.TimeSpan> Time { get; set; }
        public string LicenseNumber { get; set; }
        public string SimNumber { get; set; }
        public string IMEIno { get; set; }
        public string Status { get; set; }
    }
}
