/*
 * Carries one landmark row whose Lat and Lng are strings, so they must be parsed before any
 * numeric use.
 */
namespace TaxiServiceNS
{
    public partial class pGetCompanyLandmarksForMap_Result
    {
        public long OID { get; set; }
        public string PlaceName { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
    }
}
