/*
 * Holds a company's map settings under an organisation. It has one non-nullable byte per address
 * part, from Country to Address, plus company id and status.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class MapSettingObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int OrgOID { get; set; }
        /// <summary>
        /// The address part bytes are not nullable, so each defaults to 0 when not sent. This
        /// differs from the nullable bytes of the same names in CallTaxiCompanyObject.
        /// </summary>
        [DataMember]
        public byte Country { get; set; }
        [DataMember]
        public byte CountryCode { get; set; }
        [DataMember]
        public byte PostCode { get; set; }
        [DataMember]
        public byte Road { get; set; }
        [DataMember]
        public byte State { get; set; }
        [DataMember]
        public byte StateDistrict { get; set; }
        [DataMember]
        public byte SubUrban { get; set; }
        [DataMember]
        public byte Town { get; set; }
        [DataMember]
        public byte Address { get; set; }
        /// <summary>
        /// CompanyOID sits alongside OrgOID, so one entry names both the company and its
        /// organisation.
        /// </summary>
        [DataMember]
        public int CompanyOID { get; set; }
        [DataMember]
        public string Status { get; set; }
    }
}
