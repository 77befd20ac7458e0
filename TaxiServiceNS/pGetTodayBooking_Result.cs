/*
 * Holds one booking: customer, text booking time, driver OIDs, IMEIno, places, vehicle, car type,
 * status, fare, distance and customer coordinates.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetTodayBooking_Result
    {
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        /// <summary>
        /// Book_DateTime is a string, not a DateTime, so sorting or comparing it needs parsing
        /// first.
        /// </summary>
        public string Book_DateTime { get; set; }
        
        public string DriverOIDs { get; set; }
        public string IMEIno { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string VehRegisterNo { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<double> Amount { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public long OID { get; set; }
        public string CarType { get; set; }
        /// <summary>
        /// BookingID may be null, unlike the non-nullable long OID.
        /// </summary>
        public Nullable<long> BookingID { get; set; }

    }
}
