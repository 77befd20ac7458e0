/*
 * Describes one customer request. The IDs, coordinates and RequestTime are required, while
 * DistrictOID may be null and the text fields may be null.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class GetBookingWithNoCarsAvailable_Result
    {
        public long OID { get; set; }
        public long CustomerOID { get; set; }
        public double CustomerLng { get; set; }
        public double CustomerLat { get; set; }
        public System.DateTime RequestTime { get; set; }
        public string CustomerMobile { get; set; }
        public string CustomerName { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public string DistrictName { get; set; }
    }
}
