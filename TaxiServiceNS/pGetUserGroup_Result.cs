/*
 * Holds a user's OID and first name with a group OID and name, a usergroupOID, a nullable company
 * and a role type.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetUserGroup_Result
    {
        public string FirstName { get; set; }
        public int UserOID { get; set; }
        public int GroupOID { get; set; }
        public int usergroupOID { get; set; }
        public string GroupName { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string RoleType { get; set; }
    }
}
