/*
 * Holds one trip's booking ids, driver, times, date, amount, duration, distance, customer and
 * BookedFrom text.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetTotalTripCollectionLevel3_Result
    {
        public Nullable<long> BookingID { get; set; }
        public string drivername { get; set; }
        /// <summary>
        /// The trip start and end are nullable TimeSpans kept apart from Date, and Duration is
        /// stored as text.
        /// </summary>
        public Nullable<System.TimeSpan> TripStartTime { get; set; }
        public Nullable<System.TimeSpan> TripEndTime { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public Nullable<double> Distance { get; set; }
        /// <summary>
        /// BookingID1 is a non-nullable long that sits alongside the nullable BookingID.
        /// </summary>
        public long BookingID1 { get; set; }
        public string CustomerName { get; set; }
        public string BookedFrom { get; set; }
    }
}
