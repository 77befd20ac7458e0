/*
 * Links an EnterpriseCustomerId to a MobileAppCustomerId, with an AppCode and an Is_Active flag
 * that defaults to false.
 */
namespace TaxiServiceNS
{
    public partial class Enterprise_MobileAppCustomers
    {
        public long OID { get; set; }
        public int EnterpriseCustomerId { get; set; }
        public long MobileAppCustomerId { get; set; }
        public bool Is_Active { get; set; }
        public string AppCode { get; set; }
    }
}
