/*
 * Links a user to a group, with a role type, audit stamps, a status and the user, group and
 * company names, as a data contract that only holds values.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class UserGroupObject
    {
        [DataMember]
        public int OID { get; set; }
        /// <summary>
        /// UOID and UserOID are two separate int members, and nothing in this class keeps them
        /// equal.
        /// </summary>
        [DataMember]
        public int UOID { get; set; }
        [DataMember]
        public int UserOID { get; set; }
        [DataMember]
        public int GroupOID { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string RoleType { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string GroupName { get; set; }
        [DataMember]
        public int CompanyOID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
    }
}
