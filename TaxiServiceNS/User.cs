/*
 * Holds one back-office user row as plain get/set properties with no behaviour. The Nullable types
 * mark the columns that may be empty, such as CompanyId and GenderOID.
 */
using System;
namespace TaxiServiceNS
{
    /// <summary>
    /// Back-office user; Login.UserOID points to OID, RoleOID to RoleTypes and OrganizationOID to Organisation.
    /// </summary>
    public class User
    {
        public int OID { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public int OrganizationOID { get; set; }
        public int RoleOID { get; set; }
        public Nullable<int> GenderOID { get; set; }
        /// <summary>
        /// A Nullable byte, so it holds a value from 0 to 255 or no value at all.
        /// </summary>
        public Nullable<byte> RegisteredFrom { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string ContactName { get; set; }
        public string ContactPhone { get; set; }
        public string ContactEmail { get; set; }
        public string NotifyEmail { get; set; }
        public string Notes { get; set; }
        public string Photo { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// CreatedAt, CreatedBy, ModifiedAt and ModifiedBy are not nullable, so a new instance
        /// holds DateTime.MinValue and 0 until they are set.
        /// </summary>
        public System.DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
    }
}
