/*
 * Has the same seventeen fields, names and types as the ForAdmin variant, so values can be copied
 * across member by member.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetGroupVehDetail_Result
    {
        public string GroupName { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<int> CabID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        /// <summary>
        /// VehicleOID is a plain int and defaults to 0 when unset, unlike the nullable CabID.
        /// </summary>
        public int VehicleOID { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        /// <summary>
        /// DriverStatus and Speed are nullable ints; a null value means none was given, which is
        /// distinct from 0.
        /// </summary>
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<long> TripID { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<System.TimeSpan> Time { get; set; }
        public string LicenseNumber { get; set; }
        public string SimNumber { get; set; }
        public string IMEIno { get; set; }
        public string Status { get; set; }
    }
}
