/*
 * Holds an enterprise customer account within a company, with contact details, status text and an
 * activation code, plus CreatedBy and TokenID carried in the same object.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class EnterpriseCustomersObject
    {
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }
        [DataMember]
        public int EnterpriseCustomerId { get; set; }
        [DataMember]
        public string EnterpriseName { get; set; }
        [DataMember]
        public int companyId { get; set; }
        [DataMember]
        public string EnterpriseEmail { get; set; }
        [DataMember]
        public string EnterpriseTelephone { get; set; }
        [DataMember]
        public string ContactPerson { get; set; }
        /// <summary>
        /// Status is free text, so the set of valid values is not defined by this type.
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string ActivationCode { get; set; }
    }
}
