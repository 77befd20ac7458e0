/*
 * Holds a currency record with Arabic and English names, a code and a symbol, and a customer debit
 * limit.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class Currency
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string currencyName_Ar { get; set; }
        [DataMember]
        public string currencyName_En { get; set; }
        [DataMember]
        public string currencyCode { get; set; }
        [DataMember]
        public string currencySymbol { get; set; }
        /// <summary>
        /// Non-nullable double, so a currency sent without a limit deserializes as 0 rather than
        /// null.
        /// </summary>
        [DataMember]
        public double customerDebitLimit { get; set; }
    }
}
