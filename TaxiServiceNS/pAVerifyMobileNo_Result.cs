/*
 * Carries only a Password string per row, and it may be null.
 */
namespace TaxiServiceNS
{
    public partial class pAVerifyMobileNo_Result
    {
        public string Password { get; set; }
    }
}
