/*
 * Holds a booking's status text, its BookedFrom value and an optional booking time.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingStatus_Result
    {
        public string BookingStatus { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
    }
}
