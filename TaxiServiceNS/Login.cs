/*
 * Holds one credential row linking a UserName to a required UserOID, with an IsLocked flag, a
 * Status string, a TokenID, and creation and modification stamps.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class Login
    {
        public int OID { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int UserOID { get; set; }
        public bool IsLocked { get; set; }
        /// <summary>
        /// These two stamps are nullable, unlike CreatedAt and ModifiedAt. Those are plain DateTime
        /// and read DateTime.MinValue if never set.
        /// </summary>
        public Nullable<DateTime> LastLoginDateTime { get; set; }
        public Nullable<DateTime> PwdChangedDateTime { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
        public string Status { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string TokenID { get; set; }
        public Nullable<int> OrganizationOID { get; set; }
        /// <summary>
        /// RegisteredFrom is a byte?, so its values run from 0 to 255 or null.
        /// </summary>
        public Nullable<byte> RegisteredFrom { get; set; }
    }
}
