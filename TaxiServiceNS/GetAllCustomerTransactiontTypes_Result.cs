/*
 * Names one transaction type with a text TransactionSign and a bool Is_Manual_Use that defaults to
 * false.
 */
namespace TaxiServiceNS
{
    public partial class GetAllCustomerTransactiontTypes_Result
    {
        public int OID { get; set; }
        public string TransactionSign { get; set; }
        public string TransactionName { get; set; }
        public bool Is_Manual_Use { get; set; }
    }
}
