/*
 * Pairs a region's OID and Name with a GeoLocation held as text.
 */
namespace TaxiServiceNS
{
    public partial class GetAllRegions_Result
    {
        public int OID { get; set; }
        public string Name { get; set; }
        public string GeoLocation { get; set; }
    }
}
