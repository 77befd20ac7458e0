/*
 * Links an optional driverid and a long bookingid with a text type for one notification entry.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class driver_booking_notifiction
    {
        public int oid { get; set; }
        public string type { get; set; }
        public Nullable<int> driverid { get; set; }
        public Nullable<long> bookingid { get; set; }
    }
}
