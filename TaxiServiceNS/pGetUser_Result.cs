/*
 * Holds one user's combined details: login name and password, names, group, company, driver and
 * device links, contact, photo, role, order and a RegisteredFrom code.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetUser_Result
    {
        public Nullable<int> CompanyId { get; set; }
        public string DisplayName { get; set; }
        public string UserName { get; set; }
        public string DriverFirstName { get; set; }
        public string GroupName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public Nullable<int> GenderOID { get; set; }
        public string ContactEmail { get; set; }
        /// <summary>
        /// GroupOID, UserOID, LoginOID and UserGroupOID are plain ints and read 0 when unset.
        /// </summary>
        public int GroupOID { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// IsLocked reads false when never set.
        /// </summary>
        public bool IsLocked { get; set; }
        public string IMEINumber { get; set; }
        public string CompanyName { get; set; }
        public string ContactPhone { get; set; }
        public string Photo { get; set; }
        public string RoleType { get; set; }
        /// <summary>
        /// OrderId, PreferredDeviceOID and DriverOID are nullable, so an absent link stays null
        /// rather than 0.
        /// </summary>
        public Nullable<int> OrderId { get; set; }
        public Nullable<int> PreferredDeviceOID { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public int UserOID { get; set; }
        public int LoginOID { get; set; }
        public int UserGroupOID { get; set; }
        public string DeviceName { get; set; }
        public Nullable<byte> RegisteredFrom { get; set; }
    }
}
