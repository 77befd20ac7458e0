/*
 * Declares result row classes for enterprise, station, vehicle, tariff, report and booking
 * queries. Each class is a plain property bag with no behaviour, and none references another.
 * Several shapes repeat exactly, and others add or drop one or two members, so editing one does
 * not reach its look-alikes. Read nullable members through HasValue, GetValueOrDefault or ??,
 * because .Value on an empty one throws InvalidOperationException. The non-nullable members here
 * are all int, long or double and read 0 when left unset.
 */
using System;

namespace TaxiServiceNS
{
    /// <summary>
    /// Has no key member, only two strings, MobileNo and CustomerName.
    /// </summary>
    public class GetEnterpriseAdmin_Result
    {
        public string MobileNo { get; set; }
        public string CustomerName { get; set; }
    }
    /// <summary>
    /// PointLat and PointLong are non-nullable doubles, so a point without a position reads 0.0
    /// rather than null.
    /// </summary>
    public class GetEnterpriseAndPublicPointList_Result
    {
        public long OID { get; set; }
        public string LocationFullName { get; set; }
        public double PointLat { get; set; }
        public double PointLong { get; set; }
    }
    /// <summary>
    /// Member names are upper case (NAME, NUMBER, USER_TYPE) and must be used as written, and OID
    /// is a long here.
    /// </summary>
    public class GetEnterpriseCompanyEmployees_Result
    {
        public long OID { get; set; }
        public string NAME { get; set; }
        public string NUMBER { get; set; }
        public string USER_TYPE { get; set; }
    }
    /// <summary>
    /// Holds an int oid and a name, with lower-case member names unlike most classes in this file.
    /// </summary>
    public class GetEnterpriseCompanyRoutes_Result
    {
        public int oid { get; set; }
        public string name { get; set; }
    }
    /// <summary>
    /// Has the same members and types as GetRouteStations_Result. Both coordinates are double?, so
    /// a station with no position holds null, not 0.
    /// </summary>
    public class GetEnterpriseCompanystations_Result
    {
        public int oid { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string address { get; set; }
        public Nullable<double> longitude { get; set; }
        public Nullable<double> latitude { get; set; }
    }
    /// <summary>
    /// Has the same members and types as GetPelrizaEnterprises_Result. EnterpriseCustomerId is the
    /// only non-text member.
    /// </summary>
    public class GetEnterpriseCustomers_Result
    {
        public int EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseEmail { get; set; }
        public string EnterpriseTelephone { get; set; }
        public string ContactPerson { get; set; }
        public string ActivationCode { get; set; }
    }
    /// <summary>
    /// Differs from GetRouteStations_Result in three ways: oid is int? rather than int, and
    /// EnterpriseId and routeId are added as int?.
    /// </summary>
    public class GetEnterpriseRouteStations_Result
    {
        public Nullable<int> oid { get; set; }
        public Nullable<int> EnterpriseId { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string address { get; set; }
        public Nullable<int> routeId { get; set; }
        public Nullable<double> latitude { get; set; }
        public Nullable<double> longitude { get; set; }
    }

    /// <summary>
    /// Adds Push_Token and DistrictId to the six members of GetExcptionList_Result.
    /// GetNearByVehicle_old_Result has these same eight members and types.
    /// </summary>
    public class GetExcptionListForPush_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public string IMEIno { get; set; }
        public int OID { get; set; }
        public string Push_Token { get; set; }
        public Nullable<int> DistrictId { get; set; }
    }
    /// <summary>
    /// Has the same six members and types as GetNearByDriversByRank_Result: four double? measures,
    /// the IMEIno text, and an int OID that is the only required value.
    /// </summary>
    public class GetExcptionList_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public string IMEIno { get; set; }
        public int OID { get; set; }
    }
    /// <summary>
    /// Carries two name strings, DestinationNameAr and DestinationNameEn. TariffOID is a required
    /// int, while LocationLng and LocationLat are double? and may be null.
    /// </summary>
    public class GetFixedDestinationsList_Result
    {
        public int OID { get; set; }
        public string DestinationNameAr { get; set; }
        public string DestinationNameEn { get; set; }
        public int TariffOID { get; set; }
        public Nullable<double> LocationLng { get; set; }
        public Nullable<double> LocationLat { get; set; }

    }
    /// <summary>
    /// CompanyId is the only non-nullable member. The two bool? flags have three states, so compare
    /// them with == true: with Blocked_ForDebit null, Blocked_ForDebit == true is false and
    /// (Blocked_ForDebit ?? false) is false too. Speed is int? here but double? in Location, so
    /// copying between them needs an explicit cast that drops the fraction, so 42.9 becomes 42.
    /// </summary>
    public class GetLiveCustomerAppVehicles_Result
    {
        public Nullable<int> DriverOID { get; set; }
        public string IMEIno { get; set; }
        public string DriverName { get; set; }
        public string DriverPhoneNo { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
        public Nullable<int> QueuedBookingsCount { get; set; }
        public Nullable<int> CarType { get; set; }
        public int CompanyId { get; set; }
        public string VehRegisterNo { get; set; }
        public Nullable<int> TripDestination_RegionId { get; set; }
        public string RegionName { get; set; }
        public Nullable<System.DateTime> LocationDateTime { get; set; }
        public Nullable<bool> Show_Car_In_CutomerApp { get; set; }
        public Nullable<bool> Blocked_ForDebit { get; set; }
    }
    /// <summary>
    /// Most of the required doubles come in Day and Night pairs. MinTripCharge, MinTripChargeNight,
    /// RoundDigits, DiscountAmount and DiscountMaxValue are nullable and need a fallback before use
    /// in arithmetic.
    /// </summary>
    public class GetMinistryTariff_Result
    {
        public int OID { get; set; }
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
        public Nullable<double> MinTripCharge { get; set; }
        public Nullable<double> MinTripChargeNight { get; set; }
        /// <summary>
        /// As an int?, a missing RoundDigits stays distinct from zero digits. For example,
        /// Math.Round(12.345, RoundDigits ?? 0) gives 12 when it is null.
        /// </summary>
        public Nullable<int> RoundDigits { get; set; }
        /// <summary>
        /// MeterType and DiscountType are free text, and nothing in this class limits their values.
        /// </summary>
        public string MeterType { get; set; }
        public string DiscountType { get; set; }
        public Nullable<double> DiscountAmount { get; set; }
        public Nullable<double> DiscountMaxValue { get; set; }
    }

    public class GetNearByDriversByRank_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public string IMEIno { get; set; }
        public int OID { get; set; }
    }

    /// <summary>
    /// The same as GetNearByVehicle_old_Result without DistrictId.
    /// </summary>
    public class GetNearByVehicleForPush_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public string IMEIno { get; set; }
        public int OID { get; set; }
        public string Push_Token { get; set; }
    }
    public class GetNearByVehicle_old_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public string IMEIno { get; set; }
        public int OID { get; set; }
        public string Push_Token { get; set; }
        public Nullable<int> DistrictId { get; set; }
    }
    /// <summary>
    /// The same as GetNearByVehicle_old_Result without Push_Token. All three near-by shapes share
    /// the six members of GetExcptionList_Result.
    /// </summary>
    public class GetNearByVehicle_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> Distance { get; set; }
        public string IMEIno { get; set; }
        public int OID { get; set; }
        public Nullable<int> DistrictId { get; set; }
    }

    /// <summary>
    /// TripID is a long? here, matching Location.TripID. EventData is a double? beside the Details
    /// text.
    /// </summary>
    public class GetNotificationsReportDetailed_Result
    {
        public Nullable<long> TripID { get; set; }
        public Nullable<System.DateTime> EventDateAndTime { get; set; }
        public string Details { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<double> EventData { get; set; }
    }
    /// <summary>
    /// Each of the seven event members is an int?, so totalling them needs GetValueOrDefault: 3 +
    /// null gives null under lifted arithmetic.
    /// </summary>
    public class GetNotificationsReportSummery_Result
    {
        public Nullable<int> vehicleID { get; set; }
        public string RegistrationNo { get; set; }
        public Nullable<int> driverID { get; set; }
        public string DriverFirstName { get; set; }
        public Nullable<int> overspeed1 { get; set; }
        public Nullable<int> overspeed2 { get; set; }
        public Nullable<int> chargerDisconnected { get; set; }
        public Nullable<int> chargerConnected { get; set; }
        public Nullable<int> shake { get; set; }
        public Nullable<int> battaryLow { get; set; }
        public Nullable<int> panic { get; set; }
    }
    /// <summary>
    /// Only oid is required. CompanyId is an int?, and TakenAction is free text.
    /// </summary>
    public class GetNotRespondedAndRejetcedDrivers_Result
    {
        public int oid { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string TakenAction { get; set; }
    }
    /// <summary>
    /// Pairs a CompanyName with an int? OfficeSMS_Count, which can be null rather than 0.
    /// </summary>
    public class GetOfficesSMSCount_Result
    {
        public string CompanyName { get; set; }
        public Nullable<int> OfficeSMS_Count { get; set; }
    }
    public class GetPaymentTypes_Result
    {
        public int OID { get; set; }
        public string PaymentType { get; set; }
    }
    /// <summary>
    /// Each row holds only an int OID and its Push_Token string.
    /// </summary>
    public class GetPushTokensForCancelAfterAccept_Result
    {
        public int OID { get; set; }
        public string Push_Token { get; set; }
    }
    public class GetPelrizaEnterprises_Result
    {
        public int EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
        public string EnterpriseEmail { get; set; }
        public string EnterpriseTelephone { get; set; }
        public string ContactPerson { get; set; }
        public string ActivationCode { get; set; }
    }

    public class GetRouteStations_Result
    {
        public int oid { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string address { get; set; }
        public Nullable<double> longitude { get; set; }
        public Nullable<double> latitude { get; set; }
    }
    /// <summary>
    /// Pickup and drop each have their own double? coordinates and address text. bookingid and
    /// stationid are int? links, Distance is optional, and only oid is required.
    /// </summary>
    public class getRuteStation_Result
    {
        public int oid { get; set; }
        public Nullable<int> bookingid { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string tybe { get; set; }
        public Nullable<double> pickup_lat { get; set; }
        public Nullable<double> pickup_lng { get; set; }
        public string pickup_address { get; set; }
        public Nullable<double> drop_lat { get; set; }
        public Nullable<double> drop_lng { get; set; }
        public string drop_address { get; set; }
        public string status { get; set; }
        public Nullable<int> stationid { get; set; }
        public Nullable<double> Distance { get; set; }
    }
    public class GetTariffList_Result
    {
        public int OID { get; set; }
        public string MeterTariff_Name { get; set; }
    }
    /// <summary>
    /// BookingID is a required long, but Duration and WaitingTime are strings and need parsing
    /// before arithmetic. IsDebit is a bool?, so a null value is neither true nor false.
    /// </summary>
    public class GetTaxiOfficeBookingsReport_Result
    {
        public long BookingID { get; set; }
        public string CustomerName { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string FromPlace { get; set; }
        public string DriverName { get; set; }
        public Nullable<double> Distance { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public string WaitingTime { get; set; }
        public Nullable<bool> IsDebit { get; set; }
        public string BookingStatus { get; set; }
    }

    /// <summary>
    /// AutoID is text beside the int OID. TotalFare as double? and TotalTrip as int? may be null.
    /// </summary>
    public class GetTotalCollectionVehiclewise_Result
    {
        public string CompanyName { get; set; }
        public int OID { get; set; }
        public string AutoID { get; set; }
        public Nullable<double> TotalFare { get; set; }
        public Nullable<int> TotalTrip { get; set; }
    }
    /// <summary>
    /// Start and end are TimeSpan? values apart from the DateTime? Date. TripEndTime -
    /// TripStartTime is null if either is null, and for example 00:10 minus 23:50 gives -23:40.
    /// </summary>
    public class GetTotalTripCollectionLevel3_Result
    {
        public long BookingID { get; set; }
        public string drivername { get; set; }
        public Nullable<TimeSpan> TripStartTime { get; set; }
        public Nullable<TimeSpan> TripEndTime { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public Nullable<double> Distance { get; set; }
        public string CustomerName { get; set; }
        public string BookedFrom { get; set; }
    }
    /// <summary>
    /// Amount is a required double, but BookingId is a long?. TransTime is a string, so sorting by
    /// it sorts text, not times.
    /// </summary>
    public class GetTripFinancialTransactions_Result
    {
        public Nullable<long> BookingId { get; set; }
        public double Amount { get; set; }
        public string PaymentType { get; set; }
        public string TransTime { get; set; }
        public string Notes { get; set; }
    }
    /// <summary>
    /// Date and Time are kept as a separate DateTime? and TimeSpan?. Speed is an int? while
    /// Direction is a double?.
    /// </summary>
    public class GetVehicleCurrentLocation_Result
    {
        public Nullable<double> Lat { get; set; }
        public Nullable<double> Long { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<TimeSpan> Time { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> ApplicationStatus { get; set; }
    }
    /// <summary>
    /// OID is the only required value. DriverStatus, IsBooked and CabID are int?, and the vehicle
    /// and driver fields are text.
    /// </summary>
    public class GetVehicleStatusCountWise_Result
    {
        public string GroupName { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string Vehicle { get; set; }
        public int OID { get; set; }
        public string VehicleType { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<int> CabID { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string CorporateMobileNumber { get; set; }
    }
    /// <summary>
    /// Has the same members and types as get_booked_car_info_Result, so an edit to one leaves the
    /// other unchanged.
    /// </summary>
    public class get_booked_car_info_old_Result
    {
        public string BookingId { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<double> DriverLat { get; set; }
        public Nullable<double> DriverLong { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public Nullable<double> Distance { get; set; }
        public string WaitingTime { get; set; }
        public string Currency_Symbol { get; set; }
        public string DriverName { get; set; }
        public string DriverPhone { get; set; }
        public string VehiclePlateNo { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public Nullable<int> Rating { get; set; }
        public Nullable<int> CarType { get; set; }
        public string CarModel { get; set; }
    }
    /// <summary>
    /// BookingId is a string here, unlike the long BookingID in the report classes above. Rating,
    /// CarType and DriverOID are int?.
    /// </summary>
    public class get_booked_car_info_Result
    {
        public string BookingId { get; set; }
        public string BookingStatus { get; set; }
        public Nullable<double> DriverLat { get; set; }
        public Nullable<double> DriverLong { get; set; }
        public Nullable<int> DriverStatus { get; set; }
        public Nullable<int> IsBooked { get; set; }
        public Nullable<double> Direction { get; set; }
        public Nullable<int> Speed { get; set; }
        public Nullable<double> Amount { get; set; }
        public string Duration { get; set; }
        public Nullable<double> Distance { get; set; }
        public string WaitingTime { get; set; }
        public string Currency_Symbol { get; set; }
        public string DriverName { get; set; }
        public string DriverPhone { get; set; }
        public string VehiclePlateNo { get; set; }
        public Nullable<System.DateTime> Book_DateTime { get; set; }
        public string IMEIno { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public Nullable<int> Rating { get; set; }
        public Nullable<int> CarType { get; set; }
        public string CarModel { get; set; }
    }
    /// <summary>
    /// Each row pairs an Indicator name with an optional Count and a text Value.
    /// </summary>
    public class get_driver_indicator_params_Result
    {
        public string Indicator { get; set; }
        public Nullable<int> Count { get; set; }
        public string Value { get; set; }
    }
    /// <summary>
    /// Holds an int oid, a nickname, an address and double? coordinates that may be null.
    /// </summary>
    public class get_favorites_Result
    {
        public int oid { get; set; }
        public string nickname { get; set; }
        public string address { get; set; }
        public Nullable<double> latitude { get; set; }
        public Nullable<double> longitude { get; set; }
    }
    /// <summary>
    /// MinCharge is a string, so it needs parsing before any arithmetic, unlike the double?
    /// MinTripCharge in GetMinistryTariff_Result.
    /// </summary>
    public class get_service_types_Result
    {
        public int oid { get; set; }
        public string type_id { get; set; }
        public string image { get; set; }
        public string type { get; set; }
        public string description { get; set; }
        public string service_type { get; set; }
        public string MinCharge { get; set; }
    }

}  
