/*
 * Holds IsNew and IsBlocked as strings, so checks compare text rather than bools.
 */
namespace TaxiServiceNS
{
    public partial class driver_request_otp_Result
    {
        public string IsNew { get; set; }
        public string IsBlocked { get; set; }
    }
}
