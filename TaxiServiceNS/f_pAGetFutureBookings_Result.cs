/*
 * Holds a booking's ID, status, FromPlace and optional Book_DateTime. It has the same members as
 * f_pAGetCompletedBookings_Result.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class f_pAGetFutureBookings_Result
    {
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string FromPlace { get; set; }
        public long BookingID { get; set; }
        public string BookingStatus { get; set; }
    }
}
