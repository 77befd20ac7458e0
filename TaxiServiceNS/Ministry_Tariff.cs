/*
 * Groups a tariff's settings as plain settable properties with no logic of their own: day and
 * night values for the starting charge, free distance and time, distance and waiting cycles and
 * long trips, followed by nullable minimum charges, compensation amounts, shift bounds, tax, fees
 * and commission.
 */
using System;

namespace TaxiServiceNS
{
    /// <summary>
    /// Every member is an auto-property with a public setter and no validation, so any value,
    /// including a negative number or NaN, is stored exactly as assigned.
    /// </summary>
    public class Ministry_Tariff
    {
        public int OID { get; set; }

        public string MeterTariff_Name { get; set; }

        /// <summary>
        /// This and the other non-nullable doubles read as 0 when never assigned, and that cannot
        /// be told apart from an explicit zero.
        /// </summary>
        public double StartingCharge { get; set; }

        public double InitialFreeDistanceDay { get; set; }

        public double InitialFreeDistanceNight { get; set; }

        public double InitialFreeTimeDay { get; set; }

        public double InitialFreeTimeNight { get; set; }

        public double DistanceCycleDay { get; set; }

        public double DistanceCycleChargeDay { get; set; }

        public double DistanceCycleNight { get; set; }

        public double DistanceCycleChargeNight { get; set; }

        public double WaitingCyclePeriodDay { get; set; }

        public double WaitingCycleChargeDay { get; set; }

        public double WaitingCyclePeriodNight { get; set; }

        public double WaitingCycleChargeNight { get; set; }

        public double CallFees { get; set; }

        public double WaitingSpeedLimit { get; set; }

        public double LongTripDistance { get; set; }

        public double LongTripDistanceCycleChargeDay { get; set; }

        public double LongTripDistanceCycleChargeNight { get; set; }

        /// <summary>
        /// Every property from here on is nullable, so an unset value reads as null and callers
        /// must choose their own fallback.
        /// </summary>
        public double? MinTripCharge { get; set; }

        public int? RoundDigits { get; set; }

        public double? FarAcceptTripDistance { get; set; }

        public double? FarAcceptTripCompensationPerKM { get; set; }

        public double? FarAcceptTripDistanceMaxCompensate { get; set; }

        public double? CanceledTripMinCompensateDistance { get; set; }

        public double? CanceledTripCompensationPerKM { get; set; }

        public double? CanceledTripMinCompensate { get; set; }

        public double? CanceledTripMaxCompensate { get; set; }

        public double? CustomerCancelPenalty { get; set; }

        public int? Currency_OID { get; set; }

        public double? MinTripChargeNight { get; set; }

        /// <summary>
        /// These TimeSpan values carry no date, and the class does not require the start to come
        /// before the end.
        /// </summary>
        public TimeSpan? day_shift_start { get; set; }

        public TimeSpan? day_shift_end { get; set; }

        public double? DriverMinTripChargeDay { get; set; }

        public double? DriverMinTripChargeNight { get; set; }

        public int? CarType { get; set; }

        public int? DistrictOID { get; set; }

        public int? WaitingThresholdDay { get; set; }

        public int? WaitingThresholdNight { get; set; }

        public double? StartingChargeNight { get; set; }

        public double? tax { get; set; }

        public double? gov_fees { get; set; }

        public double? commission { get; set; }
        public double? TimeChargeDay { get; set; }
        public double? TimeChargeNight { get; set; }
    }
}
