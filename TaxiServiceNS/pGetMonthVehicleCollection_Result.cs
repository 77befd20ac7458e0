/*
 * Holds an optional total amount with a day name, week number and date, labelled with a
 * registration number rather than an IMEIno.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetMonthVehicleCollection_Result
    {
        public Nullable<double> TotalAmount { get; set; }
        public string DayName { get; set; }
        public Nullable<int> WeekNumber { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string RegistrationNo { get; set; }
    }
}
