/*
 * Holds a location record that pairs a numeric id with coordinates and two free-text fields;
 * latitude and longitude are plain doubles, so omitted values arrive as 0 rather than null.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class AppLocationObject
    {
        [DataMember]
        public int id { get; set; }
        [DataMember]
        public double longitude { get; set; }
        [DataMember]
        public double latitude { get; set; }
        [DataMember]
        public string building { get; set; }
        [DataMember]
        public string address { get; set; }
    }
}
