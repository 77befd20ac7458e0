/*
 * Holds a named landmark tied to a user id, with coordinates, street and area, and a tokenid
 * carried in the same object.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class LandmarkObject
    {
        [DataMember]
        public int id { get; set; }
        [DataMember]
        public int userid { get; set; }
        [DataMember]
        public string tokenid { get; set; }
        /// <summary>
        /// lng and lat are non-nullable doubles, so a landmark sent without them arrives at 0, 0
        /// rather than null.
        /// </summary>
        [DataMember]
        public double lng { get; set; }
        [DataMember]
        public double lat { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string street { get; set; }
        [DataMember]
        public string area { get; set; }
        
    }
}
