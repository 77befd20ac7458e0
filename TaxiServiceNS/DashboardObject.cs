/*
 * Plain serializable data classes with no behaviour: DataContractSerializer writes and reads every
 * member marked [DataMember], and nothing here runs code. No class references another, so they are
 * tied together only by matching member names and types. No member sets Name, Order or IsRequired.
 * Each wire name is therefore the exact CLR member name, members are written in alphabetical
 * order, and a member missing from incoming data keeps its type's default.
 */
using System;
using System.Runtime.Serialization;


namespace TaxiServiceNS
{
    /// <summary>
    /// There is no constructor or validation. A new instance has reference members null, UserOID
    /// and PageOID at zero, and every nullable member null until a setter or the serializer fills
    /// it.
    /// </summary>
    [DataContract]
    public class ConfigurationObject
    {
        [DataMember]
        public int UserOID { get; set; }
        [DataMember]
        public string PageId { get; set; }
        [DataMember]
        public int PageOID { get; set; }
        [DataMember]
        public string PageGroup { get; set; }
        /// <summary>
        /// The permission flags are bool?, so after deserialization null stays distinct from false;
        /// code that reads IsAdd, IsEdit, IsDelete or IsView must handle all three states.
        /// </summary>
        [DataMember]
        public bool? IsAdd { get; set; }
        [DataMember]
        public bool? IsEdit { get; set; }
        [DataMember]
        public bool? IsDelete { get; set; }
        [DataMember]
        public bool? IsView { get; set; }

        /// <summary>
        /// An unset CreatedAt or ModifiedAt round-trips as null rather than DateTime.MinValue.
        /// DataContractSerializer keeps the DateTimeKind, so a UTC value and a local value are
        /// written differently.
        /// </summary>
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// CreatedBy and ModifiedBy are strings here but int in DriverPaymentObject and
        /// DeviceObject, so audit fields cannot be copied between these classes without conversion.
        /// </summary>
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public string ModifiedBy { get; set; }
        [DataMember]
        public string Status { get; set; }

    }

    [DataContract]
    public class CareerObject
    {
        /// <summary>
        /// OID is long here, as in DashboardObject and DashBoardVehicleStatusObject, but Int32 in
        /// the other classes; copying it into an Int32 OID overflows for values above 2147483647.
        /// </summary>
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public string ApplicantName { get; set; }
        [DataMember]
        public string Position { get; set; }
        /// <summary>
        /// DOB is a plain string, so serialization does no date parsing and keeps whatever format
        /// the sender supplied.
        /// </summary>
        [DataMember]
        public string DOB { get; set; }
        [DataMember]
        public string EMail { get; set; }
        [DataMember]
        public string MobileNumber { get; set; }
        [DataMember]
        public string Qualification { get; set; }
        [DataMember]
        public string Experience { get; set; }
        [DataMember]
        public string Address { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// CompanyId is a non-nullable int here but int? in DriverPaymentObject and
        /// CuponCodeObject, so an omitted value arrives as 0 rather than null.
        /// </summary>
        [DataMember]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// PaymentdateTime, Date and Paymentdate are strings carried beside the typed PaymentDate.
    /// Nothing here keeps them in step with it, so each must be set separately.
    /// </summary>
    [DataContract]
    public class DriverPaymentObject
    {
        [DataMember]
        public Int32 OID { get; set; }
        [DataMember]
        public Int32 DriverOID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// PaymentDate is the only non-nullable DateTime in this class: if the sender omits it, it
        /// reads as DateTime.MinValue, while CreatedAt and ModifiedAt read as null.
        /// </summary>
        [DataMember]
        public DateTime PaymentDate { get; set; }
        [DataMember]
        public int? CompanyId { get; set; }
        /// <summary>
        /// PayAmount is a double, while DiscountedAmount in CuponCodeObject is decimal. Casting
        /// between the two can change trailing digits; for example, 0.1 has no exact double
        /// representation.
        /// </summary>
        [DataMember]
        public double PayAmount { get; set; }
        [DataMember]
        public string Isblocked { get; set; }
        [DataMember]
        public string PaymentdateTime { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public string Paymentdate { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string PaymentBy { get; set; }
    }
    [DataContract]
    public class DriverPaymentTypes
    {
        [DataMember]
        public Int32 OID { get; set; }
        [DataMember]
        public string PaymentType { get; set; }
        /// <summary>
        /// Is_Manual_Use is a nullable Int64, not a bool, so any numeric value survives a round
        /// trip, not just 0 or 1, and null stays distinct from 0.
        /// </summary>
        [DataMember]
        public Int64? Is_Manual_Use { get; set; }
        /// <summary>
        /// TransactionSign is free text, and no check on its content happens here.
        /// </summary>
        [DataMember]
        public string TransactionSign { get; set; }
    }

    [DataContract]
    public class JobAnnouncementObject
    {

        [DataMember]
        public Int32 OID { get; set; }

        [DataMember]
        public string Position { get; set; }

        [DataMember]
        public string Experience { get; set; }

        /// <summary>
        /// CompanyId and CompanyName travel side by side with nothing linking them, so an instance
        /// can carry a name that does not match the id.
        /// </summary>
        [DataMember]
        public int CompanyId { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

    }

    [DataContract]
    public class CuponCodeObject
    {
        [DataMember]
        public int OID { get; set; }

        /// <summary>
        /// fromdate and Todate are non-nullable, so an omitted bound deserializes as
        /// DateTime.MinValue; nothing here checks that fromdate is not after Todate.
        /// </summary>
        [DataMember]
        public DateTime fromdate { get; set; }

        [DataMember]
        public DateTime Todate { get; set; }

        /// <summary>
        /// The wire name is exactly this lowercase spelling. Renaming the property, even only its
        /// casing, changes the data member name that senders and receivers must match.
        /// </summary>
        [DataMember]
        public string cuponcode { get; set; }

        /// <summary>
        /// decimal keeps a value such as 12.50 exact through serialization.
        /// </summary>
        [DataMember]
        public decimal DiscountedAmount { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int? CompanyId { get; set; }

        /// <summary>
        /// An absent OrgOID reads as 0 because it is non-nullable, while an absent CompanyId beside
        /// it reads as null.
        /// </summary>
        [DataMember]
        public int OrgOID { get; set; }

        [DataMember]
        public string CompanyName { get; set; }
    }

    /// <summary>
    /// Position, health, count and booking members all sit side by side in this one flat class.
    /// Nothing requires any of them to be set, so unset members keep null, zero or
    /// DateTime.MinValue.
    /// </summary>
    [DataContract]
    public class DashboardObject
    {
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// GroupName is a public field rather than a property. DataContractSerializer treats a
        /// field marked [DataMember] like a property, so it is still serialized.
        /// </summary>
        [DataMember]
        public string GroupName;
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public Int32 DriverOID { get; set; }

        [DataMember]
        public string AutoID { get; set; }

        [DataMember]
        public Int32 DeviceOID { get; set; }

        [DataMember]
        public Int32 VehicleOID { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public string RFIDCardNo { get; set; }

        [DataMember]
        public DateTime? CurrentDateTime { get; set; }

        /// <summary>
        /// CurrentDate and LoggedDate are non-nullable, unlike CurrentDateTime and LoggedDateTime.
        /// An unset value is therefore written as DateTime.MinValue, not left out.
        /// </summary>
        [DataMember]
        public DateTime CurrentDate { get; set; }

        /// <summary>
        /// DataContractSerializer writes TimeSpan? values as an XML duration; for example, 1 hour
        /// 30 minutes becomes PT1H30M.
        /// </summary>
        [DataMember]
        public TimeSpan? CurrentTime { get; set; }

        [DataMember]
        public DateTime? LoggedDateTime { get; set; }

        [DataMember]
        public TimeSpan? LoggedTime { get; set; }

        [DataMember]
        public DateTime LoggedDate { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string CorporateMobileNumber { get; set; }

        [DataMember]
        public string SimNumber { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string RegistrationNo { get; set; }

        [DataMember]
        public double? Lat { get; set; }

        /// <summary>
        /// Long is not a C# keyword (long is), so this property name needs no escaping; Lat and
        /// Long are kept separately from LocLatitude and LocLongitude.
        /// </summary>
        [DataMember]
        public double? Long { get; set; }

        [DataMember]
        public double? Direction { get; set; }

        [DataMember]
        public int? Speed { get; set; }

        [DataMember]
        public string Heading { get; set; }

        [DataMember]
        public string AlertType { get; set; }

        [DataMember]
        public long? TripID { get; set; }

        [DataMember]
        public int? GSMSignalStrength { get; set; }

        [DataMember]
        public string GSMSignal { get; set; }

        [DataMember]
        public string PanicStatus { get; set; }

        [DataMember]
        public bool? vehicleMovementStatus { get; set; }

        [DataMember]
        public string VehStatus { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public DateTime? LocCurrentDateTime { get; set; }

        [DataMember]
        public DateTime? LocLoggedDateTime { get; set; }

        [DataMember]
        public double? LocLatitude { get; set; }


        /// <summary>
        /// The direction strings are stored apart from the numeric coordinates, and nothing here
        /// combines or validates them.
        /// </summary>
        [DataMember]
        public string LocLatitudeDirection { get; set; }

        [DataMember]
        public double? LocLongitude { get; set; }

        [DataMember]
        public string LocLongitudeDirection { get; set; }

        [DataMember]
        public Int32? LocSpeed { get; set; }

        [DataMember]
        public string LocHeading { get; set; }

        [DataMember]
        public string MeteringStatus { get; set; }

        /// <summary>
        /// LocTripID is Int32? while TripID is long?, so copying TripID here overflows for values
        /// above 2147483647.
        /// </summary>
        [DataMember]
        public Int32? LocTripID { get; set; }

        [DataMember]
        public decimal Distance { get; set; }

        [DataMember]
        public string LocAddress { get; set; }

        /// <summary>
        /// Every HLTH member is a non-nullable DateTime. Even the time and date halves therefore
        /// carry a full date and time, and each is DateTime.MinValue when unset.
        /// </summary>
        [DataMember]
        public DateTime HLTHCurrentTime { get; set; }

        [DataMember]
        public DateTime HLTHCurrentDate { get; set; }

        [DataMember]
        public DateTime HLTHLoggedTime { get; set; }

        [DataMember]
        public DateTime HLTHLoggedDate { get; set; }

        [DataMember]
        public Int32? BatteryStatus { get; set; }

        [DataMember]
        public decimal? BatteryChargeLevel { get; set; }

        [DataMember]
        public decimal? MainBatteryVoltage { get; set; }

        /// <summary>
        /// An absent PrinterPaperStatus or PendingGPRSPackets reads as false or 0,
        /// indistinguishable from a real false or 0.
        /// </summary>
        [DataMember]
        public bool PrinterPaperStatus { get; set; }

        [DataMember]
        public Int32 PendingGPRSPackets { get; set; }

        [DataMember]
        public string OwnersName { get; set; }

        [DataMember]
        public string EmpID { get; set; }

        /// <summary>
        /// SIMNumber and SimNumber differ only in case. Data member names are case-sensitive, so
        /// they are two separate members, and setting one leaves the other null.
        /// </summary>
        [DataMember]
        public string SIMNumber { get; set; }

        [DataMember]
        public Int32 IsBooked { get; set; }

        [DataMember]
        public string DriverRFIDStatus { get; set; }

        [DataMember]
        public string VehicleStatus { get; set; }

        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public Int32? Count { get; set; }

        [DataMember]
        public string BookType { get; set; }

        [DataMember]
        public Int32? BookTypeCount { get; set; }

        [DataMember]
        public string Date { get; set; }

        /// <summary>
        /// The count members are Int32?, so a count that was not supplied (null) stays distinct
        /// from a real count of zero.
        /// </summary>
        [DataMember]
        public Int32? VehicleBusyCount { get; set; }

        [DataMember]
        public Int32? VehicleVacantCount { get; set; }

        [DataMember]
        public Int32? DriverBusyCount { get; set; }

        [DataMember]
        public Int32? DriverVacantCount { get; set; }

        [DataMember]
        public Int32? TotalVehicle { get; set; }

        [DataMember]
        public Int32? TotalDriver { get; set; }

        [DataMember]
        public Int32? Open { get; set; }

        [DataMember]
        public Int32? Booked { get; set; }

        [DataMember]
        public Int32? Cancelled { get; set; }

        [DataMember]
        public Int32? Enquired { get; set; }

        [DataMember]
        public Int32? BookingStatusCount { get; set; }

        [DataMember]
        public string BookingStatus { get; set; }

        [DataMember]
        public Int32? Daily { get; set; }

        [DataMember]
        public Int32? Weekly { get; set; }

        [DataMember]
        public Int32? Monthly { get; set; }

        [DataMember]
        public double? TotalAmount { get; set; }

        [DataMember]
        public string Driver { get; set; }

        [DataMember]
        public string FromLocation { get; set; }

        [DataMember]
        public string Package { get; set; }

        [DataMember]
        public string ToLocation { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        /// <summary>
        /// In a type position, DateTime here still means System.DateTime, because type lookup
        /// ignores properties. In a method added to this class, DateTime.Now would bind to this
        /// property and fail to compile, so System.DateTime.Now must be written out.
        /// </summary>
        [DataMember]
        public DateTime? DateTime { get; set; }

        [DataMember]
        public long? BookingId { get; set; }
        /// <summary>
        /// couponcode is spelled differently from cuponcode in CuponCodeObject, so the two are
        /// different wire names and do not map onto each other automatically.
        /// </summary>
        [DataMember]
        public string couponcode { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// CabID is int here but int? in DashBoardVehicleStatusObject, so a null there must become
        /// a value before it can be assigned here.
        /// </summary>
        [DataMember]
        public int CabID { get; set; }

        [DataMember]
        public string DriverStatus { get; set; }

        [DataMember]
        public string CarType { get; set; }

        [DataMember]
        public string SectionPart { get; set; }

        [DataMember]
        public TimeSpan? Time { get; set; }

        [DataMember]
        public string DayName { get; set; }

        /// <summary>
        /// weeknumber is a lowercase wire name; a rename changes what senders must match.
        /// </summary>
        [DataMember]
        public Int32? weeknumber { get; set; }
    }

    /// <summary>
    /// Many member names are shared with DashboardObject, but with different types: Time is string
    /// here and TimeSpan? there, DriverStatus is int here and string there. Mapping one class onto
    /// the other therefore needs conversion member by member.
    /// </summary>
    [DataContract]
    public class DashBoardVehicleStatusObject
    {
        [DataMember]
        public string GroupName;

        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public Int32 DriverOID { get; set; }

        [DataMember]
        public Int32 compOID { get; set; }

        [DataMember]
        public Int32 DeviceOID { get; set; }

        [DataMember]
        public Int32 VehicleOID { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        [DataMember]
        public DateTime LoggedDate { get; set; }

        [DataMember]
        public string CarType { get; set; }

        [DataMember]
        public string CorporateMobileNumber { get; set; }

        [DataMember]
        public string SimNumber { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        /// <summary>
        /// Time and TimePart are strings, so no time parsing happens during serialization.
        /// </summary>
        [DataMember]
        public string Time { get; set; }

        [DataMember]
        public string TimePart { get; set; }

        [DataMember]
        public string RegistrationNo { get; set; }

        [DataMember]
        public int? CabID { get; set; }

        [DataMember]
        public double? Latitude { get; set; }

        [DataMember]
        public double? Longitude { get; set; }

        [DataMember]
        public double? Direction { get; set; }

        [DataMember]
        public Int32? Speed { get; set; }

        [DataMember]
        public string PanicStatus { get; set; }

        [DataMember]
        public decimal Distance { get; set; }

        [DataMember]
        public Int32? BatteryStatus { get; set; }

        [DataMember]
        public string OwnersName { get; set; }

        [DataMember]
        public string EmpID { get; set; }

        [DataMember]
        public string SIMNumber { get; set; }

        [DataMember]
        public Int32 IsBooked { get; set; }

        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public Int32? Count { get; set; }

        [DataMember]
        public string BookType { get; set; }

        [DataMember]
        public Int32? BookTypeCount { get; set; }

        [DataMember]
        public Int32? VehicleBusyCount { get; set; }

        [DataMember]
        public Int32? VehicleVacantCount { get; set; }

        [DataMember]
        public Int32? DriverBusyCount { get; set; }

        [DataMember]
        public Int32? DriverVacantCount { get; set; }
        [DataMember]
        public DateTime? DateTime { get; set; }
        /// <summary>
        /// IMEINumber sits beside IMEI, and nothing here keeps the two strings equal.
        /// </summary>
        [DataMember]
        public string IMEINumber { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public int? GroupOID { get; set; }
        [DataMember]
        public string StatusText { get; set; }
        [DataMember]
        public string Date { get; set; }
        [DataMember]
        public int PannicOID { get; set; }
        [DataMember]
        public int StatusOID { get; set; }
        [DataMember]
        public int DriverStatus { get; set; }
        /// <summary>
        /// DateTimeDiff is carried as text, so it must be parsed before any arithmetic.
        /// </summary>
        [DataMember]
        public string DateTimeDiff { get; set; }
        [DataMember]
        public string CutsomerDestination { get; set; }
        /// <summary>
        /// CutsomerDestination and CutsomerDestinationID are stored independently; the id is
        /// nullable and the name may be set without it.
        /// </summary>
        [DataMember]
        public int? CutsomerDestinationID { get; set; }
        [DataMember]
        public int? ApplicationStatus { get; set; }
    }
}
