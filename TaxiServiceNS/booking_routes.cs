/*
 * Describes one route entry for a booking: contact name and mobile, a tybe value, pickup and drop
 * coordinates with addresses, a status and a station id. Each coordinate is nullable, so a point
 * is usable only when both its latitude and longitude are set.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class booking_routes
    {
        public int oid { get; set; }
        public Nullable<int> bookingid { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string tybe { get; set; }
        public Nullable<double> pickup_lat { get; set; }
        public Nullable<double> pickup_lng { get; set; }
        public string pickup_address { get; set; }
        public Nullable<double> drop_lat { get; set; }
        public Nullable<double> drop_lng { get; set; }
        public string drop_address { get; set; }
        public string status { get; set; }
        public Nullable<int> stationid { get; set; }
    }
}
