/*
 * Holds one login's personal details, login name, old and new password, and its locked, admin and
 * status fields.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pIsLoginExist_Result
    {
        public long OID { get; set; }
        public string firstname { get; set; }
        public string Lastname { get; set; }
        public string Sex { get; set; }
        /// <summary>
        /// DOB is a non-nullable DateTime and reads DateTime.MinValue when unset.
        /// </summary>
        public System.DateTime DOB { get; set; }
        public string EMail { get; set; }
        public string Mobile { get; set; }
        public string ResPhone { get; set; }
        public string LoginName { get; set; }
        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
        /// <summary>
        /// IsLocked and IsAdmin read false when never set.
        /// </summary>
        public bool IsLocked { get; set; }
        public string Status { get; set; }
        public bool IsAdmin { get; set; }
    }
}
