/*
 * Holds a nullable BookingID with its status, an optional TripDestination_RegionId with a Name,
 * and an optional numberOfMessages count.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookings_Status_Result
    {
        public Nullable<long> BookingID { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        public string Name { get; set; }
        public Nullable<int> numberOfMessages { get; set; }
    }
}
