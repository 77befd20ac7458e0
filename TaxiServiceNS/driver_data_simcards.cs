/*
 * Pairs a driveroid with a simcard string, with no separate key.
 */
namespace TaxiServiceNS
{
    public partial class driver_data_simcards
    {
        public int driveroid { get; set; }
        public string simcard { get; set; }
    }
}
