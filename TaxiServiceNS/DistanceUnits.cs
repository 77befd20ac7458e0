/*
 * Lookup row pairing an int id with a unit name.
 */
namespace TaxiServiceNS
{
    public partial class DistanceUnits
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
