/*
 * Holds one user account as a single data contract. This covers the profile, organization and
 * company links, role, type, timezone, gender, preferred device and first page, plus the login
 * name, password, lock flag and group link. Several links appear as both an id and a display
 * string, such as RoleOID with Role and TimeZoneOID with Timezone, and the class does nothing to
 * keep each pair consistent.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class UserObject
    {
        /// <summary>
        /// CompanyId, GenderOID, FirstPageOID and PreferredDeviceOID are nullable, so they can be
        /// absent, while OrgOID, RoleOID and the other plain int ids fall back to 0.
        /// </summary>
        [DataMember]
        public int? CompanyId { get; set; }
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int OrgOID { get; set; }
        [DataMember]
        public int UserTypeOID { get; set; }
        [DataMember]
        public int RoleOID { get; set; }
        [DataMember]
        public int? GenderOID { get; set; }
        [DataMember]
        public string NotifyEmail { get; set; }
        [DataMember]
        public string ContactName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string ContactPhone { get; set; }
        [DataMember]
        public string ContactEmail { get; set; }
        [DataMember]
        public int TimeZoneOID { get; set; }
        [DataMember]
        public int? FirstPageOID { get; set; }
        [DataMember]
        public int? PreferredDeviceOID { get; set; }
        [DataMember]
        public int DriverOID { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Notes { get; set; }
        /// <summary>
        /// Unlike the audit stamps in RegionObject and RouteObject, CreatedAt and ModifiedAt are
        /// nullable here, so an unset stamp stays null instead of becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string Photo { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string UserType { get; set; }
        [DataMember]
        public string Timezone { get; set; }
        [DataMember]
        public string Gender { get; set; }
        [DataMember]
        public string Role { get; set; }
        [DataMember]
        public string Device_Name { get; set; }
        [DataMember]
        public string FirstPage { get; set; }
        [DataMember]
        public string DriverFirstName { get; set; }
        [DataMember]
        public string GroupName { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        /// <summary>
        /// IsLocked is a plain bool, so an object that never set it is sent as false.
        /// </summary>
        [DataMember]
        public bool IsLocked { get; set; }
        [DataMember]
        public int GroupOID { get; set; }
        [DataMember]
        public int LoginOID { get; set; }
        [DataMember]
        public int UserGroupOID { get; set; }
        [DataMember]
        public string ImeiNumber { get; set; }
        /// <summary>
        /// RegisteredFrom is a nullable byte, so it holds either a value from 0 to 255 or null.
        /// </summary>
        [DataMember]
        public byte? RegisteredFrom { get; set; }
        [DataMember]
        public string TokenID { get; set; }
    }
}
