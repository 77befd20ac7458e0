/*
 * Holds one user's profile: names, contact details, gender, notes, photo, type, role, company,
 * organisation and audit fields.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetUserList_Result
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ContactEmail { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        /// <summary>
        /// CreatedAt and ModifiedAt are non-nullable DateTimes, so an unset value reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime CreatedAt { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy are plain ints and default to 0 when unset.
        /// </summary>
        public int CreatedBy { get; set; }
        public string Description { get; set; }
        public string DisplayName { get; set; }
        public string Gender { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
        public string Notes { get; set; }
        public string NotifyEmail { get; set; }
        /// <summary>
        /// DriverOID and PreferredDeviceOID are nullable, so null stays distinct from 0.
        /// </summary>
        public Nullable<int> DriverOID { get; set; }
        public Nullable<int> PreferredDeviceOID { get; set; }
        public string UserType { get; set; }
        public string Photo { get; set; }
        public int OID { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string RoleType { get; set; }
        public string Name { get; set; }
        public Nullable<int> OrgOID { get; set; }
    }
}
