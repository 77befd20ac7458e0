/*
 * Holds a trip report: driver, IMEIno, vehicle, customer, ids, start and end times as text,
 * distance, duration and fare parts.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetTripEndReport_Result
    {
        public string DriverFirstName { get; set; }
        public string IMEIno { get; set; }
        /// <summary>
        /// Amount, WaitingFare, CouponFare and BaseFare are separate nullable doubles, and no total
        /// is computed from them here.
        /// </summary>
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public Nullable<double> WaitingFare { get; set; }
        public string WaitingTime { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<long> TripID { get; set; }
        public Nullable<double> CouponFare { get; set; }
        public Nullable<double> BaseFare { get; set; }
        public string CustomerName { get; set; }
        public Nullable<long> BookingID { get; set; }
        /// <summary>
        /// SartDateTime and EndDateTime are strings and need parsing before any time arithmetic.
        /// </summary>
        public string SartDateTime { get; set; }
        public string EndDateTime { get; set; }
        public Nullable<double> Distance { get; set; }
    }
}
