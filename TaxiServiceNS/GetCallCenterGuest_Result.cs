/*
 * Describes a call-center guest row by a long OID plus name, number and user-type text.
 */
namespace TaxiServiceNS
{
    public partial class GetCallCenterGuest_Result
    {
        public long OID { get; set; }
        public string NAME { get; set; }
        public string NUMBER { get; set; }
        public string USER_TYPE { get; set; }
    }
}
