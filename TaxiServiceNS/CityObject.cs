/*
 * Holds one city entry belonging to an organisation, with a name, optional coordinates and a
 * status string.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class CityObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int OrgId { get; set; }
        [DataMember]
        public string CityName { get; set; }
        /// <summary>
        /// Lat and Lng are nullable, so a city can exist without a position.
        /// </summary>
        [DataMember]
        public double? Lat { get; set; }
        [DataMember]
        public double? Lng { get; set; }
        [DataMember]
        public string Status { get; set; }
    }
}
