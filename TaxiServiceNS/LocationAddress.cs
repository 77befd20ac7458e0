/*
 * Holds a coordinate pair with an address string under the short name Add; both numbers default to
 * 0 when absent.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class LocationAddress
    {
        [DataMember]
        public double Long { get; set; }
        [DataMember]
        public double Lat { get; set; }
        [DataMember]
        public string Add { get; set; }
    }
}
