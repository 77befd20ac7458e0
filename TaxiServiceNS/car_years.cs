/*
 * Year entries keep name as a string rather than a number, so ordering by name compares text.
 */
namespace TaxiServiceNS
{
    public partial class car_years
    {
        public int oid { get; set; }
        public string name { get; set; }
    }
}
