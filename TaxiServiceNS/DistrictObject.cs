/*
 * Holds a district entry that pairs an integer OID with its name.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class DistrictObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string DistrictName { get; set; }
    }
}
