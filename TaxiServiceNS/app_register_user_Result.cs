/*
 * Returns IsNew and IsBlocked as strings, so callers compare text rather than test booleans.
 */
namespace TaxiServiceNS
{
    public partial class app_register_user_Result
    {
        public string IsNew { get; set; }
        public string IsBlocked { get; set; }
    }
}
