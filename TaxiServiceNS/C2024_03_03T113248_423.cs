/*
 * A two-column row holding an int column1 and a string column2.
 */
namespace TaxiServiceNS
{
    public partial class C2024_03_03T113248_423
    {
        public int column1 { get; set; }
        public string column2 { get; set; }
    }
}
