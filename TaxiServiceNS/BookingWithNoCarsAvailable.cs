/*
 * Records a customer request made when no car was available: who asked, when, and the required
 * latitude and longitude. The district id and name are both optional and stored side by side.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class BookingWithNoCarsAvailable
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
