/*
 * Collects the row shapes used around drivers: candidate-driver lists by distance, destination
 * region or queue order, daily trips, finances, progress and status, balance history, booking
 * details, route points, and last trips for a driver or customer. Every class is a partial set of
 * auto-properties with no behaviour, so the only rules they keep are those of their member types.
 * Several families repeat near-identical members under numbered names, such as
 * GetDriversByDistance, 1 and 2, and each is a distinct type. Results of one therefore cannot be
 * assigned to another without copying.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetDriversByDistance_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        /// <summary>
        /// A driver row may come without a distance, so sorting needs a rule for null; an ascending
        /// OrderBy on double? places null rows first.
        /// </summary>
        public Nullable<double> Distance { get; set; }
    }

    public partial class GetDriversByDistance1_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        public Nullable<double> Distance { get; set; }
        /// <summary>
        /// This member exists only in the numbered variants and is absent from
        /// GetDriversByDistance_Result, so code that reads ApplicationStatus must use one of these
        /// types.
        /// </summary>
        public Nullable<int> ApplicationStatus { get; set; }
    }

    public partial class GetDriversByDistance2_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
    }

    public partial class GetDriversByDistinationRegion_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
    }

    public partial class GetDriversByDistinationRegion1_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
    }

    public partial class GetDriversByDistinationRegion2_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
    }
    public partial class GetDriversListByQOrder_Result
    {
        public int DriverOID { get; set; }
        public string DriverName { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
    }

    public partial class GetDriverDailyTrips_Result
    {
        /// <summary>
        /// Member names here are lower-case except Amount and OrderPaymentMethod, so anything that
        /// looks members up by name, such as reflection or JSON serialization, sees these exact
        /// spellings.
        /// </summary>
        public long bookingid { get; set; }
        public string fromplace { get; set; }
        public string toplace { get; set; }
        public string bookingstatus { get; set; }
        /// <summary>
        /// This is a string, not a DateTime, so ordering by it is text ordering: text beginning
        /// "10" sorts before text beginning "9", whatever dates they stand for.
        /// </summary>
        public string book_datetime { get; set; }
        public Nullable<double> distance { get; set; }
        public string duration { get; set; }
        public string waitingtime { get; set; }
        public Nullable<int> paymentmethod { get; set; }
        public Nullable<double> discountvalue { get; set; }
        /// <summary>
        /// The double? shorthand declares the same type as the Nullable&lt;double&gt; used by the
        /// other members.
        /// </summary>
        public double? Amount { get; set; }
        public string OrderPaymentMethod { get; set; }
    }

    public partial class GetDriverFinancialSummary_Result
    {
        public Nullable<double> Amount { get; set; }
        public string PaymentType { get; set; }
        public int oid { get; set; }
    }

    public partial class GetDriverFinancialTransactions_Result
    {
        public Nullable<long> BookingId { get; set; }
        /// <summary>
        /// Amount is a plain double here but a Nullable&lt;double&gt; in
        /// GetDriverFinancialSummary_Result. Assigning double to double? is implicit, but going the
        /// other way needs an explicit cast or GetValueOrDefault().
        /// </summary>
        public double Amount { get; set; }
        public string PaymentType { get; set; }
        /// <summary>
        /// The transaction time is text, so it needs parsing before any date arithmetic.
        /// </summary>
        public string TransTime { get; set; }
        public string Notes { get; set; }
    }

    public partial class GetDriverDailyProgress_Result
    {
        public Nullable<int> CompletedTrips { get; set; }
        public Nullable<double> AcceptancePercent { get; set; }
        public Nullable<int> RejectedBookingsCount { get; set; }
        public Nullable<int> TripsAssginedButNotAccepted { get; set; }
        public Nullable<int> CanceledByDriver { get; set; }
        public Nullable<int> CanceledByUser { get; set; }
        public Nullable<int> DailyAvargeRating { get; set; }
        public Nullable<int> DailyRatingCount { get; set; }
        /// <summary>
        /// TotalRating is a string while the daily rating members are int?, so it cannot be
        /// combined with them numerically without parsing.
        /// </summary>
        public string TotalRating { get; set; }
        public Nullable<double> bookingAmounts { get; set; }
        public Nullable<double> driverTotalBalance { get; set; }
    }

    public partial class GetDriverDayStatus_Result
    {
        /// <summary>
        /// This is a TimeSpan rather than a DateTime, so it carries no date part.
        /// </summary>
        public TimeSpan ChangeTime { get; set; }
        public int DriverStatus { get; set; }
        /// <summary>
        /// IsBooked and ApplicationStatus are plain ints here but int? in the live-vehicle rows, so
        /// copying into those types is implicit while copying back needs an explicit conversion.
        /// </summary>
        public int IsBooked { get; set; }
        public int ApplicationStatus { get; set; }
        public Nullable<long> rowNumber { get; set; }
        public Nullable<int> BusyOnCustomerApp { get; set; }
    }

    public partial class GetDriverBallanceDetails_Result
    {
        /// <summary>
        /// This type uses Transaction_ID, while GetCustomerBalanceDetails_Result uses
        /// Transaction_OID, so the two balance shapes cannot be handled through one set of member
        /// names.
        /// </summary>
        public long Transaction_ID { get; set; }
        public string DriverName { get; set; }
        public double Amount { get; set; }
        public System.DateTime Transaction_DateTime { get; set; }
        public Nullable<long> Related_BookingID { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string Notes { get; set; }
        public Nullable<double> Previous_Balance { get; set; }
        public Nullable<int> PaymentType { get; set; }
        public string TypeText { get; set; }
        public Nullable<int> UserOID { get; set; }
        public string ActionBy { get; set; }
    }
    public partial class GetDriversBallanceForCompany_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public double Driver_Wallet_Balance { get; set; }
        public string DriverAppVersion { get; set; }
        public string IMEINumber { get; set; }
        /// <summary>
        /// Total_Number_Of_Ratings is long? and Avarge_Rating is double?, so each may be null on
        /// its own and needs its own HasValue check.
        /// </summary>
        public Nullable<long> Total_Number_Of_Ratings { get; set; }
        public Nullable<double> Avarge_Rating { get; set; }
        public System.DateTime CreatedAt { get; set; }
    }
    public partial class GetDriverBasicInfo_Result
    {
        public string DriverName { get; set; }
        public string DriverNumber { get; set; }
        public string RegistrationNo { get; set; }
        public int VehicleNo { get; set; }
    }

    public partial class GetDriverBookingDetails_Result
    {
        /// <summary>
        /// BookingID is nullable here, unlike the long BookingID of booking list rows, so callers
        /// must check HasValue before using it as a key.
        /// </summary>
        public Nullable<long> BookingID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> CustomerLatTo { get; set; }
        public Nullable<double> CustomerLongTo { get; set; }
        public string BookedBy { get; set; }
        public string NoteToDriverInTitle { get; set; }
        public string OrderDetails { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        /// <summary>
        /// DistrictOID is a double?, so using it where an int district OID is expected, such as
        /// GetDistrictList_Result.OID, needs an explicit cast; for example, (int)3.0 gives 3.
        /// </summary>
        public Nullable<double> DistrictOID { get; set; }
        public Nullable<int> PromoCode_Id { get; set; }
        public Nullable<bool> IsGuestPayment { get; set; }
        public Nullable<bool> ShowWaitingSMSButton { get; set; }
        public Nullable<int> FixedDestinationOID { get; set; }
        /// <summary>
        /// CarType, BookType and OrderPaymentMethod exist only in this type;
        /// GetDriverAvailableBooking_Result otherwise declares the same members.
        /// </summary>
        public Nullable<int> CarType { get; set; }
        public Nullable<int> BookType { get; set; }
        public string OrderPaymentMethod { get; set; }
    }

    public partial class GetDriverAvailableBooking_Result
    {
        public Nullable<long> BookingID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> CustomerLatTo { get; set; }
        public Nullable<double> CustomerLongTo { get; set; }
        public string BookedBy { get; set; }
        public string NoteToDriverInTitle { get; set; }
        public string OrderDetails { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public Nullable<double> DistrictOID { get; set; }
        public Nullable<int> PromoCode_Id { get; set; }
        public Nullable<bool> IsGuestPayment { get; set; }
        public Nullable<bool> ShowWaitingSMSButton { get; set; }
        public Nullable<int> FixedDestinationOID { get; set; }
    }

    public partial class GetDriverDailyRoute_Result
    {
        public Nullable<double> PosLatitude { get; set; }
        public Nullable<double> PosLongitude { get; set; }
        /// <summary>
        /// Every member of a route point is nullable, so any of position, time, speed or direction
        /// may be absent in a given point.
        /// </summary>
        public Nullable<System.DateTime> VehDatetime { get; set; }
        public Nullable<double> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
    }

    public partial class GetDriverCustomerBasicInfo_Result
    {
        public string UserType { get; set; }
        public Nullable<long> OID { get; set; }
        public string NAME { get; set; }
        public string NUMBER { get; set; }
        /// <summary>
        /// Ballance is a double?, IS_Blocked is a byte? and IS_ACTIVE is a string, so each of these
        /// needs a test written for its own type.
        /// </summary>
        public Nullable<double> Ballance { get; set; }
        public Nullable<byte> IS_Blocked { get; set; }
        public Nullable<System.DateTime> JoinedAt { get; set; }
        public string IS_ACTIVE { get; set; }
    }

    public partial class GetDriverCustomerLastTransactions_Result
    {
        public System.DateTime Transaction_DateTime { get; set; }
        public double Amount { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Previous_Balance is nullable while Amount is not, so Previous_Balance + Amount yields a
        /// double?: 50.0 + 10.0 gives 60.0, but null + 10.0 gives null.
        /// </summary>
        public Nullable<double> Previous_Balance { get; set; }
    }

    public partial class GetDriverCustomerLastTrips_Result
    {
        public long BookingID { get; set; }
        public string IMEIno { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public string VehRegisterNo { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNo { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<System.DateTime> Cancelled_DateTime { get; set; }
        public string CustomerReason { get; set; }
        public string DriverReason { get; set; }
        public Nullable<int> Trip_Rating { get; set; }
        public string Trip_Review { get; set; }
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<System.DateTime> Trip_Start_DateTime { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
        /// <summary>
        /// IsDebit is a bool?, so an if statement needs == true or GetValueOrDefault(); a null
        /// value is neither true nor false.
        /// </summary>
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<double> DiscountValue { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseTripReason { get; set; }
    }
    public partial class GetDriverMessagesTypes_Result
    {
        public int MSG_ID { get; set; }
        public string MessageDescription { get; set; }
        public string MSG_Type { get; set; }
    }
}
