/*
 * Data contract for a driver transaction message: it carries the caller's id, user name and token
 * together with an explanation, a type string and a float amount, and has no behaviour.
 */
using System.Runtime.Serialization;


namespace TaxiServiceNS
{
    [DataContract]
    public class DriverTransationObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public string explenation { get; set; }
        [DataMember]
        public string type { get; set; }
        [DataMember]
        public float amount { get; set; }
    }
}
