/*
 * Holds one customer's last known coordinates and update time, all required.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class Customers_Location
    {
        public long Customer_OID { get; set; }
        public System.DateTime LastLocationUpdateTime { get; set; }
        public double LocationLat { get; set; }
        public double LocationLong { get; set; }
    }
}
