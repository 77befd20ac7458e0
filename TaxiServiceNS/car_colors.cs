/*
 * A lookup row holding an int oid and a colour name.
 */
namespace TaxiServiceNS
{
    public partial class car_colors
    {
        public int oid { get; set; }
        public string name { get; set; }
    }
}
