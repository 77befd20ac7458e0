/*
 * Lookup row naming a transaction type with a sign string and a manual-use flag.
 */
namespace TaxiServiceNS
{
    public partial class Customers_TransactionTypes
    {
        public int OID { get; set; }
        public string TransactionSign { get; set; }
        public string TransactionName { get; set; }
        public bool Is_Manual_Use { get; set; }
    }
}
