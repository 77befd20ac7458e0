/*
 * Describes one currency by text fields plus a required double limit value.
 */
namespace TaxiServiceNS
{
    public partial class Currencies
    {
        public int OID { get; set; }
        public string Currency_Name_Ar { get; set; }
        public string Currency_Name_En { get; set; }
        public string Currency_Code { get; set; }
        public string Currency_Symbol { get; set; }
        public double CustomerDebitLimit { get; set; }
    }
}
