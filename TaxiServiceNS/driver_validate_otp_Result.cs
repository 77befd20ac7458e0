/*
 * Holds IsValid and IsBlocked as strings, so checks compare text rather than bools.
 */
namespace TaxiServiceNS
{
    public partial class driver_validate_otp_Result
    {
        public string IsValid { get; set; }
        public string IsBlocked { get; set; }
    }
}
