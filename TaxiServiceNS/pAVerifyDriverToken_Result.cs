/*
 * Carries one user account row: user name and password, a lock flag, last-login and
 * password-change times, creation and modification stamps, status, company, token and organisation
 * ids.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAVerifyDriverToken_Result
    {
        public int OID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int UserOID { get; set; }
        /// <summary>
        /// IsLocked, CreatedAt, CreatedBy, ModifiedAt and ModifiedBy are non-nullable, so they
        /// always read as a value. An unset DateTime reads as DateTime.MinValue.
        /// </summary>
        public bool IsLocked { get; set; }
        public Nullable<System.DateTime> LastLoginDateTime { get; set; }
        public Nullable<System.DateTime> PwdChangedDateTime { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
        public string Status { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string TokenID { get; set; }
        public Nullable<int> OrganizationOID { get; set; }
        public Nullable<byte> RegisteredFrom { get; set; }
    }
}
