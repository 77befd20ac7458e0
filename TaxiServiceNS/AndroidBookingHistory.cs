/*
 * Carries the same set of booking columns as AndroidBooking, from identities and coordinates to
 * fares, debits and progress flags, with PromoCode_Text declared earlier in the list. Because the
 * names and types match one to one, code that copies a booking into this shape by property name
 * depends on both classes keeping identical members. A column added to only one of them is
 * silently left uncopied. BookingID and CompanyId are the only non-nullable value members.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class AndroidBookingHistory
    {
        /// <summary>
        /// Because this is a plain long rather than a nullable one, a missing BookingID shows up as
        /// 0, not null.
        /// </summary>
        public long BookingID { get; set; }
        public string IMEIno { get; set; }
        public Nullable<long> DriverOID { get; set; }
        public Nullable<int> CarType { get; set; }
        public Nullable<int> BookType { get; set; }
        /// <summary>
        /// Only its position differs from AndroidBooking, and property order has no effect on
        /// name-based copying.
        /// </summary>
        public string PromoCode_Text { get; set; }
        public string VehRegisterNo { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public Nullable<long> CustomerOID { get; set; }
        public string CustomerName { get; set; }
        public string FromPlace { get; set; }
        public string ToPlace { get; set; }
        public string CustomerNo { get; set; }
        /// <summary>
        /// There are two coordinate pairs, the plain one and the To-suffixed one. A null in either
        /// half of a pair leaves that point undefined.
        /// </summary>
        public Nullable<double> CustomerLat { get; set; }
        public Nullable<double> CustomerLong { get; set; }
        public Nullable<double> CustomerLatTo { get; set; }
        public Nullable<double> CustomerLongTo { get; set; }
        public string Status { get; set; }
        public string BookingStatus { get; set; }
        /// <summary>
        /// Each stage timestamp is nullable. For example, a cancelled booking can hold
        /// Book_DateTime and Cancelled_DateTime while Trip_Start_DateTime and Trip_End_DateTime
        /// stay null.
        /// </summary>
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public Nullable<System.DateTime> Accept_DateTime { get; set; }
        public Nullable<System.DateTime> Trip_Start_DateTime { get; set; }
        public Nullable<System.DateTime> Cancelled_DateTime { get; set; }
        public string DriverOIDS { get; set; }
        public int CompanyId { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        /// <summary>
        /// This is kept as text, like Duration and TimeBeforeTripStart, so ordering or adding these
        /// values requires parsing them first.
        /// </summary>
        public string WaitingTime { get; set; }
        public Nullable<int> EmpOID { get; set; }
        public Nullable<int> TelecallerOID { get; set; }
        public string DriverReason { get; set; }
        public string CustomerReason { get; set; }
        public Nullable<int> PlaceDetailOID { get; set; }
        public string BookedFrom { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        /// <summary>
        /// Nullable flags such as IsDebit, IsGuestPayment and AcceptCancelCompensation let null
        /// ("not recorded") differ from an explicit false.
        /// </summary>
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
        public string EnterpriseTripReason { get; set; }
        public string EnterpriseName { get; set; }
        public string RecivedDrivers { get; set; }
        public Nullable<double> DistanceBeforeTripStart { get; set; }
        public string TimeBeforeTripStart { get; set; }
        /// <summary>
        /// Currency_OID and Currency_Symbol are stored together, so changing one without the other
        /// leaves the row inconsistent.
        /// </summary>
        public Nullable<int> Currency_OID { get; set; }
        public string Currency_Symbol { get; set; }
        public Nullable<int> CallCenterId { get; set; }
        public Nullable<bool> IsGuestPayment { get; set; }
        public Nullable<bool> AcceptCancelCompensation { get; set; }
        /// <summary>
        /// Both debit figures, one per currency, are stored rather than derived, so no conversion
        /// rate is needed when reading them back.
        /// </summary>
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
        /// The DbGeography values here and at CancelByDriver_Geom travel with their own distance
        /// and time doubles, and copying only the geography loses those.
        /// </summary>
        public System.Data.Entity.Spatial.DbGeography ArrivalNotify_geom { get; set; }
        public Nullable<double> ArrivalNotify_Distance { get; set; }
        public Nullable<System.DateTime> CancelByDriver_Time { get; set; }
        public System.Data.Entity.Spatial.DbGeography CancelByDriver_Geom { get; set; }
        public Nullable<double> CancelByDriver_Distance { get; set; }
        public Nullable<double> CancelByDriver_Wating { get; set; }
        public string CompensateForCancelByDrriver { get; set; }
        public Nullable<double> EstimatedDistanceBeforePickup { get; set; }
        public Nullable<System.DateTime> ArrivalNotify_Time { get; set; }
        public Nullable<int> TariffOID { get; set; }
        public Nullable<double> OrderPrice { get; set; }
        public string OrderPaymentMethod { get; set; }
        public Nullable<long> OldBookingID { get; set; }
        public Nullable<int> RouteId { get; set; }
        public Nullable<double> PredefinedPrice { get; set; }
        /// <summary>
        /// Tax, GovFees, Commission, AmountPaid and RoundFractions are doubles. For instance, 0.1 +
        /// 0.2 evaluates to 0.30000000000000004, so totals should be compared with a tolerance.
        /// </summary>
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
        public Nullable<bool> InProgressForDriver { get; set; }
        public Nullable<bool> InProgressForRider { get; set; }
    }
}
