/*
 * Carries one row pairing a driver and phone number with group and vehicle. DriverStatus, IsBooked
 * and CabID are nullable ints, so each may be absent.
 */
using System;

namespace TaxiServiceNS
{
    public partial class PGetDriverStatusWise_Result
    {
        public string GroupName { get; set; }
        public string Driver { get; set; }
        public string PhoneNumber { get; set; }
        public string Vehicle { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> CabID { get; set; }
    }
}
