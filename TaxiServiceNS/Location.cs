/*
 * Records one position report for an IMEIno, with an optional TripID, coordinates, speed,
 * direction, battery and status values, all nullable.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

using System;
namespace TaxiServiceNS
{
    public class Location
    {
        public long OID { get; set; }
        public Nullable<long> TripID { get; set; }
        public string IMEIno { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<TimeSpan> Time { get; set; }
        public Nullable<double> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> BatteryStatus { get; set; }
        /// <summary>
        /// CreatedAt is a TimeSpan?, not a DateTime, so it carries no calendar date. Date and Time
        /// are likewise split into DateTime? and TimeSpan?.
        /// </summary>
        public Nullable<TimeSpan> CreatedAt { get; set; }
        public Nullable<int> companyId { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
    }
}
