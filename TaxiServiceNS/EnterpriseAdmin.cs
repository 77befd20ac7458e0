/*
 * Holds the name and mobile number of an enterprise administrator.
 */
using System.Runtime.Serialization;
namespace TaxiServiceNS
{
    [DataContract]
    public class EnterpriseAdmin
    {
        [DataMember]
        public string customerName { get; set; }
        [DataMember]
        public string customerMobile { get; set; }
    }
}
