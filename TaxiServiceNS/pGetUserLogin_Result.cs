/*
 * Holds one login: display name and user name, password, lock flag, user OID, company, role,
 * organisation and audit fields.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetUserLogin_Result
    {
        public string DisplayName { get; set; }
        /// <summary>
        /// IsLocked is a non-nullable bool and reads false when never set.
        /// </summary>
        public bool IsLocked { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// CreatedAt and ModifiedAt default to DateTime.MinValue if they are not assigned.
        /// </summary>
        public System.DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public int UserOID { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
        public int OID { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string RoleType { get; set; }
        public string Name { get; set; }
        public Nullable<int> OrgOID { get; set; }
    }
}
