/*
 * Declares two meter and trip contracts. MeterObject is a wide record mixing identifiers, logged
 * times, fares and report grouping fields. MeterObjectMin is a six-field summary of fare, journey
 * count, company, distance, duration and IMEI text. Both are plain property bags with no logic.
 * Several values appear in more than one form, such as text times beside TimeSpan values and
 * string fares beside double and decimal amounts, and nothing here converts between them.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class MeterObject
    {
        /// <summary>
        /// This is a long, whereas MasterObject uses int for OID, so values above int.MaxValue
        /// (2,147,483,647) fit here. BookingID is also a long.
        /// </summary>
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public int VehicleOID { get; set; }

        [DataMember]
        public long BookingID { get; set; }

        /// <summary>
        /// Vehicleoid and VehicleOID above are two separate members, because contract names are
        /// case-sensitive. This one is nullable and can carry null, while VehicleOID falls back to
        /// 0 when unset.
        /// </summary>
        [DataMember]
        public Nullable<int> Vehicleoid { get; set; }

        [DataMember]
        public int DeviceOID { get; set; }

        [DataMember]
        public Nullable<int> DriverOID { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public string DriverFirstName { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CorporateMobileNumber { get; set; }

        [DataMember]
        public string DriverLastName { get; set; }

        [DataMember]
        public string EmpID { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string AutoID { get; set; }

        [DataMember]
        public Nullable<long> TripID { get; set; }

        [DataMember]
        public DateTime CurrentDateTime { get; set; }

        [DataMember]
        public DateTime LoggedDateTime { get; set; }

        [DataMember]
        public Nullable<DateTime> LoggedDate { get; set; }

        [DataMember]
        public string LoggedTime { get; set; }

        /// <summary>
        /// These times are text, as are TripStart, TripEnd, Duration and LoggedTime further down.
        /// Nothing parses them, so whatever format the producer writes is passed on unchanged.
        /// </summary>
        [DataMember]
        public string TripStartTime   { get; set; }

        [DataMember]
        public string TripEndTime  { get; set; }

        [DataMember]
        public string Distance { get; set; }

        [DataMember]
        public string WaitingTime { get; set; }

        /// <summary>
        /// A decimal keeps exact base-10 values, unlike the double amounts further down. For
        /// example, 0.1 + 0.2 is exactly 0.3 as a decimal but not as a double.
        /// </summary>
        [DataMember]
        public decimal WaitingFare { get; set; }

        [DataMember]
        public string TotalFare { get; set; }

        [DataMember]
        public int TotalNumberOfJourneys { get; set; }


        [DataMember]
        public int PacketType { get; set; }

        [DataMember]
        public int DispatchID { get; set; }

        [DataMember]
        public int TariffNo { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }


        [DataMember]
        public int Count { get; set; }

        /// <summary>
        /// A nullable TimeSpan serializes as a duration, for example 1 hour 30 minutes as PT1H30M,
        /// or as null when unset.
        /// </summary>
        [DataMember]
        public Nullable<TimeSpan> TraveledDuration { get; set; }


        [DataMember]
        public string TariffType { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public Nullable<double> Amount { get; set; }

        [DataMember]
        public Nullable<TimeSpan> Time { get; set; }

        [DataMember]
        public Nullable<TimeSpan> FromTime { get; set; }

        [DataMember]
        public Nullable<TimeSpan> ToTime { get; set; }

        [DataMember]
        public Nullable<double> CouponFare { get; set; }

        [DataMember]
        public Nullable<double> BaseFare { get; set; }

        [DataMember]
        public int CabID { get; set; }

        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public string TripStart { get; set; }

        [DataMember]
        public string TripEnd { get; set; }

        [DataMember]
        public int CompID { get; set; }

        [DataMember]
        public string SectionPart { get; set; }
        [DataMember]
        public Nullable<double> TotalAmount { get; set; }

        [DataMember]
        public string DayName { get; set; }

        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string weeknumber { get; set; }

        [DataMember]
        public string RegistrationNo { get; set; }

        [DataMember]
        public string BookedFrom { get; set; }
    }
    /// <summary>
    /// This repeats the TotalFare, Distance and Duration text of MeterObject. Its IMEINo is a
    /// differently named member from IMEI there, so values must be copied across by hand.
    /// </summary>
    public class MeterObjectMin
    {
        [DataMember]
        public string TotalFare { get; set; }

        [DataMember]
        public int TotalNumberOfJourneys { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Distance { get; set; }

        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public string IMEINo { get; set; }
    }
}
