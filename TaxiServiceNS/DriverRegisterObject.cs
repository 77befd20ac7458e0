/*
 * Carries the data for registering a driver with a vehicle and device as a data contract. It holds
 * ids, a token, car type, an IMEINumber value, driver and vehicle details, a password and a reject
 * reason.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverRegisterObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int CompanyId { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public int DriverOID { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int CarTypeOID { get; set; }
        [DataMember]
        public string IMEINumber { get; set; }
        /// <summary>
        /// Three-state flag: null means no choice was sent, which is distinct from an explicit
        /// false.
        /// </summary>
        [DataMember]
        public bool? Show_Car_In_CutomerApp { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string DriverMobile { get; set; }
        [DataMember]
        public string RegistrationNo { get; set; }
        [DataMember]
        public string VehicleType { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string RejectReason { get; set; }
    }
}
