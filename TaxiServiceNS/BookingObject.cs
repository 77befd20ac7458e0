/*
 * Defines three data contracts for booking data: a detailed booking record, a shorter booking
 * summary, and a booking view that adds driver, trip and compensation fields. The types hold only
 * properties, and no type calls another. Each property marked as a data member is read and written
 * by the data contract serializer under its own name, so renaming a property changes the
 * serialized form. Data members are optional by default. A value-type member that a sender leaves
 * out keeps its default: zero for ints and DateTime.MinValue for a plain DateTime.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    /// <summary>
    /// Booking record that combines several kinds of data. It has booking input such as the
    /// customer, locations, and car and trip type ids. It has display text such as names, phone,
    /// company and package, and it has count fields. Any subset of these may be filled in.
    /// </summary>
    [DataContract()]
    public class BookingDetailObject
    {
        [DataMember]
        public long CustomerOID { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Kept apart from FromDate as a nullable TimeSpan, so a date and a time of day can each be
        /// sent or left null independently.
        /// </summary>
        [DataMember]
        public TimeSpan? Time { get; set; }
        [DataMember]
        public string FromLocation { get; set; }
        [DataMember]
        public string ToLocation { get; set; }
        [DataMember]
        public long? CarTypeOID { get; set; }
        [DataMember]
        public long? TripTypeOID { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string PhoneNo { get; set; }
        [DataMember]
        public string CarType { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy are plain ints, unlike the nullable CreatedAt and ModifiedAt,
        /// so an unset creator or modifier reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string TripType { get; set; }
        [DataMember]
        public int CityOID { get; set; }
        [DataMember]
        public string FromLandmark { get; set; }
        [DataMember]
        public int PackageOID { get; set; }
        [DataMember]
        public int ToCityOID { get; set; }
        [DataMember]
        public string AreaName { get; set; }
        /// <summary>
        /// PickUpDate is text, while PickUpdate below is a DateTime. The two names differ only in
        /// letter case. Member names are case-sensitive, so they are serialized as two separate
        /// members.
        /// </summary>
        [DataMember]
        public string PickUpDate { get; set; }
        /// <summary>
        /// Not nullable, so a missing value arrives as DateTime.MinValue instead of null.
        /// </summary>
        [DataMember]
        public DateTime PickUpdate { get; set; }
        [DataMember]
        public string BookingStatus { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string BookedFrom { get; set; }
        [DataMember]
        public string Package { get; set; }
        [DataMember]
        public string booktype { get; set; }
        [DataMember]
        public DateTime? PickUpDateTime { get; set; }
        /// <summary>
        /// CustomerWEb, CustomerAndroid and TotalCustomer are plain int counters that default to 0
        /// when not set.
        /// </summary>
        [DataMember]
        public int CustomerWEb { get; set; }
        [DataMember]
        public int CustomerAndroid { get; set; }
        [DataMember]
        public int TotalCustomer { get; set; }
        [DataMember]
        public long? BookingID { get; set; }
        [DataMember]
        public string couponCode { get; set; }
        [DataMember]
        public string CabID { get; set; }
        [DataMember]
        public string DriverFirstName { get; set; }
        /// <summary>
        /// Amount, CouponFare and Distance are nullable doubles, so "not given" (null) stays
        /// distinct from a real 0.
        /// </summary>
        [DataMember]
        public double? Amount { get; set; }
        [DataMember]
        public double? CouponFare { get; set; }
        [DataMember]
        public double? Distance { get; set; }
        [DataMember]
        public string Duration { get; set; }
        [DataMember]
        public string WaitingTime { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string BookedBy { get; set; }
        [DataMember]
        public string TripDestination_RegionName { get; set; }

        /// <summary>
        /// The start coordinates are nullable, so a booking can be sent without a start position.
        /// </summary>
        [DataMember]
        public double? startLatitude { get; set; }
        [DataMember]
        public double? startLongitude { get; set; }

        /// <summary>
        /// A nullable bool has three states, true, false or null, and null is not treated as false
        /// here.
        /// </summary>
        [DataMember]
        public bool? IsDebit { get; set; }
        [DataMember]
        public int? EnterpriseCustomerId { get; set; }
        [DataMember]
        public string EnterpriseName { get; set; }
    }
    /// <summary>
    /// Booking summary keyed by a nullable BookingID. It adds driver data such as DriverOID and
    /// IMEIno and the customer's coordinates, and it has its own copies of names like Amount,
    /// Duration and IsDebit.
    /// </summary>
    [DataContract()]
    public class BookingSummeryObject
    {
        [DataMember]
        public long? BookingID { get; set; }
        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string FromPlace { get; set; }

        [DataMember]
        public string ToPlace { get; set; }

        [DataMember]
        public string IMEIno { get; set; }

        [DataMember]
        public long? DriverOID { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public string BookingStatus { get; set; }

        [DataMember]
        public DateTime? Book_DateTime { get; set; }

        /// <summary>
        /// CompanyId is a plain int, so it is 0 when absent, while most other members here are
        /// nullable or reference types.
        /// </summary>
        [DataMember]
        public int CompanyId { get; set; }

        [DataMember]
        public double? Amount { get; set; }

        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public string BookedFrom { get; set; }

        [DataMember]
        public bool? IsDebit { get; set; }

        [DataMember]
        public double? CustomerLat { get; set; }
        [DataMember]
        public double? CustomerLong { get; set; }
        /// <summary>
        /// PaymentMethod is a nullable int code whose values are not defined by this type.
        /// </summary>
        [DataMember]
        public int? PaymentMethod { get; set; }
        [DataMember]
        public double? DiscountValue { get; set; }
    }
    /// <summary>
    /// Booking view that includes driver contact and vehicle registration data. It also holds
    /// cancellation and trip-start timestamps, both parties' reasons, a rating and review, district
    /// data, and compensation amounts.
    /// </summary>
    [DataContract()]
    public class CustomerAppBookingObject
    {
        [DataMember]
        public long? BookingID { get; set; }
        [DataMember]
        public long? CustomerOID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string DriverPhoneNo { get; set; }
        [DataMember]
        public long? DriverOID { get; set; }
        [DataMember]
        public string VehRegisterNo { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string FromPlace { get; set; }
        [DataMember]
        public string ToPlace { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }
        [DataMember]
        public string BookingStatus { get; set; }
        [DataMember]
        public DateTime? Book_DateTime { get; set; }
        [DataMember]
        public int CompanyId { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string Sent_To { get; set; }
        /// <summary>
        /// Both timestamps are nullable, so an unset event comes through as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Cancelled_DateTime { get; set; }
        [DataMember]
        public DateTime? Trip_Start_DateTime { get; set; }
        [DataMember]
        public string IMEINo { get; set; }
        [DataMember]
        public string CustomerReason { get; set; }
        [DataMember]
        public string DriverReason { get; set; }
        /// <summary>
        /// Trip_Rating is a nullable int with no range enforced here, and Trip_Review is free text.
        /// </summary>
        [DataMember]
        public int? Trip_Rating { get; set; }
        [DataMember]
        public string Trip_Review { get; set; }
        [DataMember]
        public double? CustomerLat { get; set; }
        [DataMember]
        public double? CustomerLong { get; set; }
        [DataMember]
        public double? Distance { get; set; }
        [DataMember]
        public double? Amount { get; set; }
        [DataMember]
        public string Duration { get; set; }
        [DataMember]
        public string WaitingTime { get; set; }
        [DataMember]
        public int? PaymentMethod { get; set; }
        [DataMember]
        public bool? IsDebit { get; set; }
        [DataMember]
        public int? districtId { get; set; }
        [DataMember]
        public string districtName { get; set; }
        [DataMember]
        public double? DiscountValue { get; set; }
        [DataMember]
        public string EnterpriseName { get; set; }
        [DataMember]
        public string EnterpriseTripReason { get; set; }
        /// <summary>
        /// The distance before trip start is a number, but the time before trip start is a string,
        /// so the time's format depends on whoever fills it in.
        /// </summary>
        [DataMember]
        public double? DistanceBeforeTripStart { get; set; }
        [DataMember]
        public string TimeBeforeTripStart { get; set; }
        /// <summary>
        /// FarTripCompensation and CanceledTripCompensation are nullable doubles, so 0 and "not
        /// set" stay distinct.
        /// </summary>
        [DataMember]
        public double? FarTripCompensation { get; set; }
        [DataMember]
        public double? CanceledTripCompensation { get; set; }
        [DataMember]
        public double? EstimatedDistanceBeforeTripStart { get; set; }
        [DataMember]
        public string OrderDetails { get; set; }
    }
}
