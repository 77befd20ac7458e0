/*
 * Data contract with only a record id, an IMEINumber value and the driver's first name.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverIMEIDetailsInfo
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string IMEINumber { get; set; }
        [DataMember]
        public string DriverFirstName { get; set; }
    }
}
