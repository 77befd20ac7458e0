/*
 * Plain region entry with an id, a name and a geolocation string. It has no data contract
 * attributes.
 */
namespace TaxiServiceNS
{
    public class CompanyRegionsObject
    {
        public int OID { get; set; }
        public string Name { get; set; }
        public string GeoLocation { get; set; }
    }
}
