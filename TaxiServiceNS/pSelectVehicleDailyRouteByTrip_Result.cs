/*
 * Holds one route point: nullable position, date, time, speed, direction and trip id.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pSelectVehicleDailyRouteByTrip_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        /// <summary>
        /// When both have values, adding Time.Value to Date.Value gives one DateTime.
        /// </summary>
        public Nullable<System.TimeSpan> Time { get; set; }
        public Nullable<double> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<long> TripID { get; set; }
    }
}
