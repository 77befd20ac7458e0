/*
 * Pairs a driverOID with one servicetype integer, both required.
 */
namespace TaxiServiceNS
{
    public partial class driver_service_types
    {
        public int driverOID { get; set; }
        public int servicetype { get; set; }
    }
}
