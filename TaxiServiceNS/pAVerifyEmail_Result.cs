/*
 * Carries only a Password string per row, and it may be null.
 */
namespace TaxiServiceNS
{
    public partial class pAVerifyEmail_Result
    {
        public string Password { get; set; }
    }
}
