/*
 * Pairs a city's int OID with its name as a list-item shape.
 */
namespace TaxiServiceNS
{
    public partial class GetCitesList_Result
    {
        public int OID { get; set; }
        public string CityName { get; set; }
    }
}
