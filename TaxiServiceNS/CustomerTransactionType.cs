/*
 * Holds a transaction type definition with a name, a sign kept as text and an IsManual flag.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class CustomerTransactionType
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string TransactionName { get; set; }
        /// <summary>
        /// The sign is a string, so this type does not fix its allowed values.
        /// </summary>
        [DataMember]
        public string TransactionSign { get; set; }
        [DataMember]
        public bool IsManual { get; set; }
    }
}
