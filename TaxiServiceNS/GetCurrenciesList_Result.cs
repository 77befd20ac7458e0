/*
 * Lists one currency with two name columns, a code and a symbol, plus a non-nullable double
 * CustomerDebitLimit that reads 0 when unset.
 */
namespace TaxiServiceNS
{
    public partial class GetCurrenciesList_Result
    {
        public int OID { get; set; }
        public string Currency_Name_Ar { get; set; }
        public string Currency_Name_En { get; set; }
        public string Currency_Code { get; set; }
        public string Currency_Symbol { get; set; }
        public double CustomerDebitLimit { get; set; }
    }
}
