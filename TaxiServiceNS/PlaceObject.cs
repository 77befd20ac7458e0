/*
 * Describes a named place with its organization, company, city and type links and a position held
 * as Lat and Lng strings, as a data contract with no logic.
 */
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class PlaceObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int OrgOID { get; set; }
        [DataMember]
        public int CompanyOID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string PlaceName { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string OrganizationName { get; set; }
        [DataMember]
        public int CityOID { get; set; }
        [DataMember]
        public string Comments { get; set; }
        /// <summary>
        /// Lat and Lng are strings, so any numeric use must first parse them and must handle text
        /// that does not parse.
        /// </summary>
        [DataMember]
        public string Lat { get; set; }
        [DataMember]
        public string Lng { get; set; }
        [DataMember]
        public string TypeName { get; set; }
        [DataMember]
        public int typeOID { get; set; }
    }
}
