/*
 * Defines a circular region by a centre point and a radius, with audit stamps, a status and links
 * to a company and an organization, for transfer as a data contract.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class RegionObject
    {
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public string RegionName { get; set; }
        [DataMember]
        public double CenterLat { get; set; }
        [DataMember]
        public double CenterLong { get; set; }
        [DataMember]
        public double radius { get; set; }
        /// <summary>
        /// CreatedAt and ModifiedAt are non-nullable, so a region built without them carries
        /// DateTime.MinValue, and the serializer still writes that value.
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int companyId { get; set; }
        [DataMember]
        public int OrgOID { get; set; }
        [DataMember]
        public int? IsCompanyRegion { get; set; }
    }
}
