/*
 * A call center row holding an int OID, the CallCenterName and a Status text.
 */
namespace TaxiServiceNS
{
    public partial class CallCenter
    {
        public int OID { get; set; }
        public string CallCenterName { get; set; }
        public string Status { get; set; }
    }
}
