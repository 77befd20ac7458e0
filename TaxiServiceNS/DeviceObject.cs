/*
 * One serializable device record with no behaviour: DataContractSerializer handles each member
 * marked [DataMember], and unset members keep their type defaults.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DeviceObject
    {
        [DataMember]
        public Int32 OID { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string IMEINumber { get; set; }
        [DataMember]
        public string IMEINo { get; set; }
        [DataMember]
        public Int32 CarTypeOID { get; set; }
        [DataMember]
        public string CarType { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string SimNumber { get; set; }
        [DataMember]
        public Int32 SimProviderOID { get; set; }
        [DataMember]
        public int? ServerOID { get; set; }
        [DataMember]
        public string Server { get; set; }
        [DataMember]
        public DateTime? PurchasedOn { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string SIMSerialNumber { get; set; }
        [DataMember]
        public Int32 SIMCardPlanOID { get; set; }
        /// <summary>
        /// PurchasedByOID has no [DataMember], so DataContractSerializer skips it: it is never
        /// written and stays 0 after deserialization.
        /// </summary>
        public int PurchasedByOID { get; set; }
        [DataMember]
        public string SIMProvider { get; set; }
        [DataMember]
        public string SIMCardPlan { get; set; }
        [DataMember]
        public Int32? CompanyId { get; set; }
        /// <summary>
        /// This string property is named DateTime, yet PurchasedOn and the other members still use
        /// DateTime as a type, because type lookup ignores properties.
        /// </summary>
        [DataMember]
        public string DateTime { get; set; }
        [DataMember]
        public byte? RegisteredFrom { get; set; }
        [DataMember]
        public bool? Show_Car_In_CutomerApp { get; set; }
        [DataMember]
        public bool? Blocked_ForDebit { get; set; }
    }
}
