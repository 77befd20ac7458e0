/*
 * Describes one recorded point on a route with an optional position, vehicle time, speed and
 * direction. Each field may be null on its own.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingRoute_Result
    {
        public Nullable<double> PosLatitude { get; set; }
        public Nullable<double> PosLongitude { get; set; }
        public Nullable<System.DateTime> VehDatetime { get; set; }
        public Nullable<double> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
    }
}
