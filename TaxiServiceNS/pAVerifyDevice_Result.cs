/*
 * Carries a non-nullable int OID and a CompanyCode string on each row.
 */
namespace TaxiServiceNS
{
    public partial class pAVerifyDevice_Result
    {
        public int OID { get; set; }
        public string CompanyCode { get; set; }
    }
}
