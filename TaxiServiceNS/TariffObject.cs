/*
 * Holds one tariff entry linking a company and a car type by id and name, with a status string.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class TariffObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int CompanyOID { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// CarTypeOID and CarTypeId are two separate int members. Both default to 0 and are
        /// serialized independently.
        /// </summary>
        [DataMember]
        public int CarTypeOID { get; set; }
        [DataMember]
        public string CarType { get; set; }
        [DataMember]
        public int CarTypeId { get; set; }
        [DataMember]
        public string Status { get; set; }
    }
}
