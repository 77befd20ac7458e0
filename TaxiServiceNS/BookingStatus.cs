/*
 * A lookup row holding an int OID, a BookingStatus1 label and a bookingcode string.
 */
namespace TaxiServiceNS
{
    public partial class BookingStatus
    {
        public int OID { get; set; }
        public string BookingStatus1 { get; set; }
        public string bookingcode { get; set; }
    }
}
