/*
 * Records a vehicle's link to a device by id, with the vehicle name, IMEI number, group, audit
 * stamps, status and an optional cab id, as a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class VehicleDeviceObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int VehicleOID { get; set; }
        [DataMember ]
        public string VehicleName { get; set; }
        [DataMember ]
        public string IMEINumber { get; set; }
        [DataMember ]
        public string GroupName { get; set; }
        [DataMember]
        public int DeviceOID { get; set; }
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
        /// <summary>
        /// CabID is a nullable Int32, so a link without a cab id is sent as null, unlike the plain
        /// int ids above, which default to 0.
        /// </summary>
        [DataMember]
        public Int32? CabID { get; set; }
    }

}
