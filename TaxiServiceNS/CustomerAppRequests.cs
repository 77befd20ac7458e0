/*
 * Records a status string for a booking id and a driver id at a required time.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CustomerAppRequests
    {
        public int BookingId { get; set; }
        public int driverId { get; set; }
        public string Status { get; set; }
        public System.DateTime TransDate { get; set; }
    }
}
