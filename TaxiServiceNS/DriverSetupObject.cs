/*
 * Carries driver, vehicle, SIM and login settings as one data contract. Many of its fields match
 * DriverRegisterObject, and it adds SIM details, a group, a user name and a lock flag.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverSetupObject
    {
        [DataMember]
        public int DriverOID { get; set; }
        [DataMember]
        public int CompanyId { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public int CarTypeOID { get; set; }
        [DataMember]
        public string IMEINumber { get; set; }
        [DataMember]
        public string SimNumber { get; set; }
        [DataMember]
        public int SimProviderOID { get; set; }
        [DataMember]
        public bool? Show_Car_In_CutomerApp { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string DriverMobile { get; set; }
        /// <summary>
        /// CabID is nullable here, so a setup can be sent with no cab linked. The plain int ids
        /// around it read 0 when unset.
        /// </summary>
        [DataMember]
        public int? CabID { get; set; }
        [DataMember]
        public string RegistrationNo { get; set; }
        [DataMember]
        public string VehicleType { get; set; }
        [DataMember]
        public int GroupOID { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string Password { get; set; }
        /// <summary>
        /// isLocked is a non-nullable bool, so a message that omits it yields false, and an
        /// unlocked account looks the same as a missing value.
        /// </summary>
        [DataMember]
        public bool isLocked { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public string DataSimCard { get; set; }
    }
}
