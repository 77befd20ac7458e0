/*
 * Gathers in one data contract the ids and display values that tie together an organization,
 * device, driver, vehicle, user, login, car type, company and group. It also holds two IMEI
 * numbers, the driver's contact details and a status.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class RegisterObject
    {
        /// <summary>
        /// Every id here is a plain int, so an id that was never set is 0 rather than null, and
        /// readers cannot tell it apart from a real id of 0.
        /// </summary>
        [DataMember]
        public int OrgOID { get; set; }
        [DataMember]
        public int DeviceOID { get; set; }
        [DataMember]
        public int DriverOID { get; set; }
        [DataMember]
        public int VehicleOID { get; set; }
        [DataMember]
        public int  UserOID { get; set; }
        [DataMember]
        public int LoginOID { get; set; }
        [DataMember]
        public int VehicleDriverOID { get; set; }
        [DataMember]
        public int VehicleDeviceOID { get; set; }
        /// <summary>
        /// IMEINo1 and IMEINo2 are independent strings, and nothing in the class relates one to the
        /// other.
        /// </summary>
        [DataMember]
        public string IMEINo1 { get; set; }
        [DataMember]
        public string IMEINo2 { get; set; }
        [DataMember]
        public int CarTypeOID { get; set; }
        [DataMember]
        public string CarType { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string vehName { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int CompanyID { get; set; }
        [DataMember]
        public int GroupOID { get; set; }
        [DataMember]
        public string OrgName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string GroupName { get; set; }     
    }
}
