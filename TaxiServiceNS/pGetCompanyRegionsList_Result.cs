/*
 * Carries a region's non-nullable int OID and its Name.
 */
namespace TaxiServiceNS
{
    public partial class pGetCompanyRegionsList_Result
    {
        public int OID { get; set; }
        public string Name { get; set; }
    }
}
