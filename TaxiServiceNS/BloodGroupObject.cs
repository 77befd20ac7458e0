/*
 * Holds one blood group entry, with an integer id, the group name and a status string, in a data
 * contract.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class BloodGroupObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string BloodGroup { get; set; }
        [DataMember]
        public string Status { get; set; }

    }
}
