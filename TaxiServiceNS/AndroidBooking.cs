/*
 * Holds one booking row: who asked, which driver and car, where from and to, its status text, the
 * timestamps of each stage, and the fare, fee, debit and compensation amounts. BookingID and
 * CompanyId are the only value-typed members that cannot be null. Every other number, date or flag
 * may be missing, so readers must check HasValue before use. The two DbGeography members come from
 * System.Data.Entity.Spatial and sit next to plain latitude, longitude and distance doubles.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class AndroidBooking
    {
        /// <summary>
        /// This is a long key, and OldBookingID and AndroidBookingHistory.BookingID use the same
        /// width, so values copy across without narrowing.
        /// </summary>
        public long BookingID { get; set; }
        public string IMEIno { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<int> CarType { get; set; }
        public Nullable<int> BookType { get; set; }
        public string VehRegisterNo { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string CustomerNo { get; set; }
        /// <summary>
        /// CustomerLat/CustomerLong and CustomerLatTo/CustomerLongTo are two separate coordinate
        /// pairs. Each pair is usable only when both halves have values.
        /// </summary>
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> CustomerLatTo { get; set; }
        public Nullable<double> CustomerLongTo { get; set; }
        public string Status { get; set; }
        public string BookingStatus { get; set; }
        /// <summary>
        /// The Book, Accept, Trip_Start, Cancelled and Trip_End times are each nullable, so a
        /// booking that never reached a stage leaves that field null rather than holding a
        /// placeholder date.
        /// </summary>
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public Nullable<System.DateTime> Accept_DateTime { get; set; }
        public Nullable<System.DateTime> Trip_Start_DateTime { get; set; }
        public Nullable<System.DateTime> Cancelled_DateTime { get; set; }
        /// <summary>
        /// This string sits beside the numeric DriverOID, and this class imposes no format on it,
        /// so the parsing rules belong to whatever code writes it.
        /// </summary>
        public string DriverOIDS { get; set; }
        public int CompanyId { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        /// <summary>
        /// Duration and WaitingTime are strings, not TimeSpan values, so any arithmetic on them
        /// needs parsing first.
        /// </summary>
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public Nullable<int> EmpOID { get; set; }
        public Nullable<int> TelecallerOID { get; set; }
        public string DriverReason { get; set; }
        public string CustomerReason { get; set; }
        public Nullable<int> PlaceDetailOID { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public Nullable<int> EnterpriseCustomerId { get; set; }
        public string Audit_Note { get; set; }
        public Nullable<int> Trip_Rating { get; set; }
        public string Trip_Review { get; set; }
        public string NoteToDriverInTitle { get; set; }
        public string Customer_Message { get; set; }
        public string OrderDetails { get; set; }
        public Nullable<int> PaymentMethod { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public Nullable<double> DiscountValue { get; set; }
        public Nullable<int> PromoCode_Id { get; set; }
        public string PromoCode_Text { get; set; }
        public string EnterpriseTripReason { get; set; }
        public string EnterpriseName { get; set; }
        public string RecivedDrivers { get; set; }
        public Nullable<double> DistanceBeforeTripStart { get; set; }
        public string TimeBeforeTripStart { get; set; }
        public Nullable<int> Currency_OID { get; set; }
        public string Currency_Symbol { get; set; }
        public Nullable<int> CallCenterId { get; set; }
        public Nullable<bool> IsGuestPayment { get; set; }
        public Nullable<bool> AcceptCancelCompensation { get; set; }
        public Nullable<double> DebitInCustomerCurrency { get; set; }
        public Nullable<double> DebitInDriverCurrency { get; set; }
        public Nullable<double> FarTripCompensation { get; set; }
        public Nullable<double> CanceledTripCompensation { get; set; }
        public Nullable<int> FixedDestinationOID { get; set; }
        public Nullable<double> EstimatedDistanceBeforeTripStart { get; set; }
        public Nullable<double> Start_LocationLat { get; set; }
        public Nullable<double> Start_LocationLong { get; set; }
        public string AppCode { get; set; }
        /// <summary>
        /// This DbGeography value is paired with ArrivalNotify_Distance and ArrivalNotify_Time. The
        /// distance is a stored double and is not recomputed from the geography when read.
        /// </summary>
        public System.Data.Entity.Spatial.DbGeography ArrivalNotify_geom { get; set; }
        public Nullable<double> ArrivalNotify_Distance { get; set; }
        public Nullable<System.DateTime> CancelByDriver_Time { get; set; }
        /// <summary>
        /// Like the arrival fields, the position, time, distance and waiting value are stored
        /// separately, so they can disagree if only some of them are updated.
        /// </summary>
        public System.Data.Entity.Spatial.DbGeography CancelByDriver_Geom { get; set; }
        public Nullable<double> CancelByDriver_Distance { get; set; }
        public Nullable<double> CancelByDriver_Wating { get; set; }
        public string CompensateForCancelByDrriver { get; set; }
        public Nullable<double> EstimatedDistanceBeforePickup { get; set; }
        public Nullable<System.DateTime> ArrivalNotify_Time { get; set; }
        public Nullable<int> TariffOID { get; set; }
        /// <summary>
        /// Money amounts such as OrderPrice, Tax, GovFees, Commission and AmountPaid are doubles,
        /// so sums of them can carry binary rounding error. Compare them with a tolerance rather
        /// than exact equality.
        /// </summary>
        public Nullable<double> OrderPrice { get; set; }
        public string OrderPaymentMethod { get; set; }
        public Nullable<long> OldBookingID { get; set; }
        public Nullable<int> RouteId { get; set; }
        public Nullable<double> PredefinedPrice { get; set; }
        public Nullable<double> Tax { get; set; }
        public Nullable<double> GovFees { get; set; }
        public Nullable<double> Commission { get; set; }
        public Nullable<double> AmountPaid { get; set; }
        public Nullable<double> RoundFractions { get; set; }
        public Nullable<System.DateTime> Trip_End_DateTime { get; set; }
        public Nullable<double> Customer_Rating { get; set; }
        public string CancelByDriverReason { get; set; }
        public Nullable<double> BasePrice { get; set; }
        public Nullable<double> DistanceFare { get; set; }
        public Nullable<double> WaitingTimeFare { get; set; }
        public Nullable<double> DepitBalance { get; set; }
        public Nullable<double> AppFees { get; set; }
        /// <summary>
        /// InProgressForDriver and InProgressForRider are nullable bools, which gives three states:
        /// true, false and unset.
        /// </summary>
        public Nullable<bool> InProgressForDriver { get; set; }
        public Nullable<bool> InProgressForRider { get; set; }
    }
}
