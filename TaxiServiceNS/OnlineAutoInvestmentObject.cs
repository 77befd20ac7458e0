/*
 * Carries an OID plus four text fields. The member name Invester is serialized exactly as spelled,
 * so peers must match it.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class OnlineAutoInvestmentObject
    {
        [DataMember] public int OID { get; set; }
        [DataMember] public string Invester { get; set; }
        [DataMember] public string PhoneNo { get; set; }
        [DataMember] public string Email { get; set; }
        [DataMember] public string Status { get; set; }
    }
}
