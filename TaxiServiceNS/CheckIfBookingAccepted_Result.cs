/*
 * Result row shape for a booking-acceptance query. Each returned row fills one object through
 * these settable properties, and the class has no logic.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Core.Objects;
    
    public partial class CheckIfBookingAccepted_Result
    {
        public long BookingID { get; set; }
        public string IMEIno { get; set; }
        /// <summary>
        /// Nullable long, so a booking with no driver yields null, and storing the value in an int
        /// key needs a checked narrowing cast.
        /// </summary>
        public Nullable<long> DriverOID { get; set; }
        public string BookingStatus { get; set; }
        public string DriverName { get; set; }
        public string VehRegisterNo { get; set; }
        public string DriverPhoneNo { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> Avarge_Rating { get; set; }
        public Nullable<long> Total_Number_Of_Ratings { get; set; }
        public string CustomerMessage { get; set; }
        public string VehicleType { get; set; }
    }
}
