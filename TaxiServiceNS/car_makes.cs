/*
 * A lookup row pairing an int OID with a make Name.
 */
namespace TaxiServiceNS
{
    public partial class car_makes
    {
        public int OID { get; set; }
        public string Name { get; set; }
    }
}
