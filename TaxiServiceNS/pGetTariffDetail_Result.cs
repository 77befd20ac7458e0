/*
 * Holds one company's tariff figures, each nullable, so any of them may be absent.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetTariffDetail_Result
    {
        public Nullable<double> AddtDayFare { get; set; }
        public Nullable<double> DayStartFare { get; set; }
        public Nullable<double> AddtHours { get; set; }
        public Nullable<double> AddtNightFare { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<double> DriverBatta { get; set; }
        public Nullable<double> MinKm { get; set; }
        public Nullable<double> RideCharge { get; set; }
        public Nullable<double> WaitingFare { get; set; }
        /// <summary>
        /// Amount is a nullable decimal while the other figures are nullable doubles, and C# will
        /// not mix decimal and double in arithmetic without an explicit cast.
        /// </summary>
        public Nullable<decimal> Amount { get; set; }
    }
}
