/*
 * Keys a Pic string by DriverId, with no other state or behaviour.
 */
namespace TaxiServiceNS
{
    public partial class Driver_Profile_Pic
    {
        public int DriverId { get; set; }
        public string Pic { get; set; }
    }
}
