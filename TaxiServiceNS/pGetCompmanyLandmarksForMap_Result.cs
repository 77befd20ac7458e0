/*
 * Has the same members as pGetCompanyLandmarksForMap_Result, with Lat and Lng also kept as
 * strings.
 */
namespace TaxiServiceNS
{
    public partial class pGetCompmanyLandmarksForMap_Result
    {
        public long OID { get; set; }
        public string PlaceName { get; set; }
        public string Lat { get; set; }
        public string Lng { get; set; }
    }
}
