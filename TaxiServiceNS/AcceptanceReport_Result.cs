/*
 * Holds one driver's row of an acceptance report: name and id, trip counts by outcome, three
 * double ratios and a rating. Every member except DNAME is nullable.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class AcceptanceReport_Result
    {
        public string DNAME { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<int> DriverAllAceptedTrips { get; set; }
        public Nullable<int> TripsAssginedButNotAccepted { get; set; }
        public Nullable<int> RejectedBookingsCount { get; set; }
        public Nullable<int> AllCanceledAfterAccpet { get; set; }
        public Nullable<int> CompletedTrips { get; set; }
        public Nullable<int> CanceledByDriver { get; set; }
        public Nullable<int> CanceledByUser { get; set; }
        public Nullable<double> AcceptancePercent { get; set; }
        public Nullable<double> CanceledByDriverPercent { get; set; }
        public Nullable<double> completPercent { get; set; }
        /// <summary>
        /// This is an int, so any fractional average must be rounded or truncated before it is
        /// stored here.
        /// </summary>
        public Nullable<int> AvargeRating { get; set; }
    }
}
