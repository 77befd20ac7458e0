/*
 * Holds an optional CarType integer and the customer's optional latitude and longitude.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingDetailsForPush_Result
    {
        public Nullable<int> CarType { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
    }
}
