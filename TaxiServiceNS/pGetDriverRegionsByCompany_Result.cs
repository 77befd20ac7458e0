/*
 * Carries a region's OID and Name, with its GeoLocation held as a string.
 */
namespace TaxiServiceNS
{
    public partial class pGetDriverRegionsByCompany_Result
    {
        public int OID { get; set; }
        public string Name { get; set; }
        public string GeoLocation { get; set; }
    }
}
