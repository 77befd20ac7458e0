/*
 * Holds one car type entry with its id, an optional cab id, a device name, and audit fields for
 * who created and modified it and when.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class CarTypeObject
    {
        [DataMember]
        public int OID { get; set; }
        /// <summary>
        /// CabID is nullable, but the audit dates below are not, so unset dates read as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public int? CabID { get; set; }
        [DataMember]
        public string Device_Name { get; set; }
        [DataMember]
        public string CarType { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
    }

}
