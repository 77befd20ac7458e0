/*
 * Carries an SMSUrl and OrganisationName pair, and both strings may be null.
 */
namespace TaxiServiceNS
{
    public partial class pAGetSmsURl_Result
    {
        public string SMSUrl { get; set; }
        public string OrganisationName { get; set; }
    }
}
