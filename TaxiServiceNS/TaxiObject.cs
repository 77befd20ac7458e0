/*
 * Defines plain data-transfer classes for a taxi and vehicle-tracking service: vehicle
 * availability with fare fields, GPS event and live-position records, route points, notification
 * report rows, feedback and contact entries, user groups, landmark lookups and login sessions. The
 * classes hold no logic and share no state; other code fills their members and
 * DataContractSerializer writes them out, driven by the System.Runtime.Serialization attributes.
 * No [DataMember] sets Name or Order, so each member goes on the wire under its name exactly as
 * spelled, in alphabetical order. Renaming or recasing any member therefore changes the contract
 * that clients see.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    #region service return object

    /// <summary>
    /// Unlike the other classes here, this one has no [DataContract]. DataContractSerializer
    /// therefore treats it as a plain type: every public read-write property is serialized, and the
    /// [DataMember] attributes on its members have no effect.
    /// </summary>
    public class DSVehicleObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string PhNumber { get; set; }

        [DataMember]
        public string VehicleNo { get; set; }

        /// <summary>
        /// A non-nullable double, so an unset distance arrives as 0 and cannot be told apart from a
        /// real zero distance.
        /// </summary>
        [DataMember]
        public double Distance { get; set; }

        [DataMember]
        public string VehicleStatus { get; set; }

        [DataMember]
        public string LastLocation { get; set; }

        /// <summary>
        /// These charge, kilometre, hour and batta values are strings, not numbers, and nothing
        /// here validates or parses them. Any caller that does fare arithmetic must parse them
        /// itself and handle empty or non-numeric text.
        /// </summary>
        [DataMember]
        public string MinimumCharge { get; set; }

        [DataMember]
        public string MinimumKm { get; set; }

        [DataMember]
        public string AddtDayFare { get; set; }

        [DataMember]
        public string AddtNightFare { get; set; }

        [DataMember]
        public string AddtHour { get; set; }

        [DataMember]
        public string DriverBatta { get; set; }

        /// <summary>
        /// Nullable, so null can mark a vehicle with no known position instead of a misleading 0,0
        /// coordinate.
        /// </summary>
        [DataMember]
        public Nullable<double> Lat { get; set; }

        [DataMember]
        public Nullable<double> Long { get; set; }

        [DataMember]
        public string IMEINo { get; set; }

        [DataMember]
        public int DriverOID { get; set; }

        [DataMember]
        public int CabID { get; set; }

        [DataMember]
        public string CarType { get; set; }

        /// <summary>
        /// IsSmartPhone and Isentered are strings, while driverstatus and Isbooked are ints. The
        /// allowed values of these flags are not defined in this class.
        /// </summary>
        [DataMember]
        public string IsSmartPhone { get; set; }

        [DataMember]
        public int driverstatus { get; set; }

        [DataMember]
        public int Isbooked { get; set; }

        /// <summary>
        /// A property named DateTime has the same name as its type. C# still binds type positions
        /// such as the later Nullable&lt;DateTime&gt; to System.DateTime, but inside this class a
        /// bare DateTime in an expression refers to the property.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DateTime { get; set; }

        [DataMember]
        public Nullable<DateTime> AttendanceTime { get; set; }

        [DataMember]
        public string Isentered { get; set; }
    }


    [DataContract]
    public class EventDataObject
    {
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// Both timestamps are non-nullable, so a record built without them carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime CurrentDateTime { get; set; }

        [DataMember]
        public DateTime LoggedDateTime { get; set; }

        [DataMember]
        public string GPSDataVaild { get; set; }
      
        [DataMember]
        public Nullable<double> Latitude { get; set; }

        [DataMember]
        public Nullable<double> Longitude { get; set; }

        [DataMember]
        public string LatitudeDirection { get; set; }

        [DataMember]
        public string LongitudeDirection { get; set; }

        [DataMember]
        public Nullable<int> Speed { get; set; }

        [DataMember]
        public string Heading { get; set; }

        [DataMember]
        public string AlertType { get; set; }

        /// <summary>
        /// TripID is int? here but long? in LiveMappingObject and DaiyRouteObject, and long in
        /// NotificationDetailsReportObject. Values copied between these classes must fit an int
        /// when they pass through this one.
        /// </summary>
        [DataMember]
        public Nullable<int> TripID { get; set; }

        [DataMember]
        public Nullable<int> GSMSignalStrength { get; set; }

        [DataMember]
        public string PanicStatus { get; set; }

        [DataMember]
        public Nullable<bool> vehicleMovementStatus { get; set; }

        [DataMember]
        public Nullable<int> TotalSatellites { get; set; }

        /// <summary>
        /// A nullable bool has three states: null, true and false. What each state means is not
        /// defined here.
        /// </summary>
        [DataMember]
        public Nullable<bool> PacketType { get; set; }

        [DataMember]
        public Nullable<int> DispatchID { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string EmpID { get; set; }

        [DataMember]
        public string DriverFirstName { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string RegistrationNo { get; set; }

        [DataMember]
        public string SimNumber { get; set; }

        [DataMember]
        public string CorporateMobileNumber { get; set; }

        /// <summary>
        /// With no values set, a record reads as unresolved, with IsResolved false and
        /// ResolvedDateTime at DateTime.MinValue. Consumers should check IsResolved before trusting
        /// the time.
        /// </summary>
        [DataMember]
        public bool IsResolved { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public DateTime ResolvedDateTime { get; set; }
    }
    
    /// <summary>
    /// Combines device, driver, vehicle and group identification with the latest fix for one
    /// record. Speed and course are double? here, whereas EventDataObject carries Speed as int?.
    /// </summary>
    [DataContract]
    public class LiveMappingObject
    {
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public int CompanyID { get; set; }

        [DataMember]
        public int DeviceOID { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string LicenseNumber { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string SimNumber { get; set; }

        [DataMember]
        public string RegistrationNo { get; set; }

        [DataMember]
        public string AutoID { get; set; }

        [DataMember]
        public string IMEI { get; set; }

        /// <summary>
        /// All three timestamps are nullable, and Time is a separate string that this class does
        /// not derive from any of them.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> DateTime { get; set; }

        [DataMember]
        public Nullable<DateTime> CurrentDateTime { get; set; }

        [DataMember]
        public Nullable<DateTime> LoggedDateTime { get; set; }

        [DataMember]
        public Nullable<double> Latitude { get; set; }

        [DataMember]
        public Nullable<double> Longitude { get; set; }

        [DataMember]
        public Nullable<int> TotalSatellites { get; set; }

        [DataMember]
        public Nullable<double> Speed { get; set; }

        [DataMember]
        public Nullable<double> course { get; set; }

        [DataMember]
        public string AlertType { get; set; }

        [DataMember]
        public Nullable<bool> VehicleMovementStatus { get; set; }

        [DataMember]
        public string MeteringStatus { get; set; }

        [DataMember]
        public Nullable<bool> DriverRFIDStatus { get; set; }

        [DataMember]
        public Nullable<long> TripID { get; set; }

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string Heading { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public Nullable<int> CabID { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string Time { get; set; }
    }

    /// <summary>
    /// Holds one point of a route. It has no sequence number, so point order comes only from the
    /// order of the collection that carries it or from its DateTime. DateTime here is also a
    /// property named after its type.
    /// </summary>
    [DataContract]
    public class DaiyRouteObject
    {
        [DataMember]
        public Nullable<DateTime> DateTime { get; set; }

        [DataMember]
        public Nullable<double> Latitude { get; set; }

        [DataMember]
        public Nullable<double> Longitude { get; set; }

        [DataMember]
        public Nullable<double> Speed { get; set; }

        [DataMember]
        public string Time { get; set; }

        [DataMember]
        public Nullable<double> Direction { get; set; }

        [DataMember]
        public Nullable<long> TripID { get; set; }
    }

    /// <summary>
    /// All counters are non-nullable ints, so a driver or vehicle with no events of a kind reports
    /// 0 rather than null.
    /// </summary>
    [DataContract]
    public class NotificationSummaryReportObject
    {
        [DataMember]
        public int DriverId { get; set; }

        [DataMember]
        public int VehicleId { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string VehicleRegistrationNo { get; set; }

        [DataMember]
        public int overSpeed1Count { get; set; }
        [DataMember]
        public int overSpeed2Count { get; set; }

        [DataMember]
        public int chargerDisconnectedCount { get; set; }

        [DataMember]
        public int chargerConnectedCount { get; set; }

        [DataMember]
        public int shakeCount { get; set; }

        [DataMember]
        public int battaryLowCount { get; set; }

        [DataMember]
        public int panicCount { get; set; }
    }

    /// <summary>
    /// Coordinates, speed, direction and EventData are non-nullable doubles, so a missing value is
    /// sent as 0. Note that lng is declared before lat.
    /// </summary>
    [DataContract]
    public class NotificationDetailsReportObject
    {
        [DataMember]
        public long TripId { get; set; }

        [DataMember]
        public DateTime EventDateAndTime { get; set; }

        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public double lng { get; set; }

        [DataMember]
        public double lat { get; set; }

        [DataMember]
        public double speed { get; set; }

        [DataMember]
        public double Direction { get; set; }

        [DataMember]
        public double EventData { get; set; }
    }

    /// <summary>
    /// CreatedAt is nullable, so a feedback entry may arrive with no creation time.
    /// </summary>
    [DataContract]
    public class FeedbackObject
    {
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public string Phoneno { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public string Feedback { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string BookedFromIP { get; set; }

        [DataMember]
        public Nullable<DateTime> CreatedAt { get; set; }
    }

    [DataContract]
    public class ContactusObject
    {
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public long CustomerOID { get; set; }

        [DataMember]
        public string MobileNo { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string ContactReason { get; set; }

        [DataMember]
        public string ContactType { get; set; }

        [DataMember]
        public string CustomerMessage { get; set; }

        [DataMember]
        public Nullable<DateTime> ContactDateTime { get; set; }
    }

    /// <summary>
    /// Count is a plain int filled by other code; this class does not compute it.
    /// </summary>
    [DataContract]
    public class GroupObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public DateTime ModifiedAt { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// companyId is a public field, not a property. [DataMember] applies to fields as well, so
        /// it is serialized under the lower-case name companyId, which differs from the CompanyId
        /// member in LoginObject.
        /// </summary>
        [DataMember]
        public Nullable<int> companyId;

        [DataMember]
        public int Count { get; set; }
    }

    /// <summary>
    /// Lat and Lng are strings here, unlike the nullable doubles used for coordinates elsewhere, so
    /// callers must convert them before any numeric use.
    /// </summary>
    [DataContract]
    public class LandmarkAutoCompleteResultObject
    {
        [DataMember]
        public long OID { get; set; }

        [DataMember]
        public string PlaceName { get; set; }

        [DataMember]
        public string Lat { get; set; }

        [DataMember]
        public string Lng { get; set; }
    }

    /// <summary>
    /// Holds account, session, organisation and display data for a user in one flat record. The
    /// typed timestamps and the string fields Date, LastLoginTime, LastLogOutTime, Duration, Login
    /// and Logout are set independently. Nothing here keeps the two forms in agreement.
    /// </summary>
    [DataContract]
    public class LoginObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool IsLocked { get; set; }

        /// <summary>
        /// CreatedAt and ModifiedAt are non-nullable, so they default to DateTime.MinValue when
        /// unset. The login, logout and password-change times are nullable.
        /// </summary>
        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public DateTime ModifiedAt { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public DateTime? LastLoginDateTime { get; set; }

        [DataMember]
        public DateTime? LastLogOutDateTime { get; set; }
        [DataMember]
        public DateTime? PwdChangedDateTime { get; set; }

        [DataMember]
        public string Date { get; set; }

        [DataMember]
        public string LastLoginTime { get; set; }

        [DataMember]
        public string LastLogOutTime { get; set; }

        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public int UserOID { get; set; }

        [DataMember]
        public int GroupOID { get; set; }

        [DataMember]
        public string RoleType { get; set; }

        /// <summary>
        /// A TimeSpan is serialized as an xs:duration string. For example, an offset of 5 hours 30
        /// minutes becomes PT5H30M, and null is written as nil.
        /// </summary>
        [DataMember]
        public TimeSpan? Timezone { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string photo { get; set; }

        [DataMember]
        public string ContactNo { get; set; }

        [DataMember]
        public string PageName { get; set; }
        [DataMember]
        public Nullable<int> CompanyId { get; set; }
        [DataMember]
        public string CompanyLogo { get; set; }
        [DataMember]
        public string ORGLogo { get; set; }
        [DataMember]
        public string Latitude { get; set; }
        [DataMember]
        public string Longitude { get; set; }
        [DataMember]
        public string Login { get; set; }
        [DataMember]
        public string Logout { get; set; }
        /// <summary>
        /// OID, UserOID, userID, GroupOID, UserGroupOID, OrgOID, RoleId and OrderId are independent
        /// ints. No relation between them is enforced, and each defaults to 0 when unset.
        /// </summary>
        [DataMember]
        public int OrgOID { get; set; }
        [DataMember]
        public string OrgName { get; set; }
        [DataMember]
        public int RoleId { get; set; }
        [DataMember]
        public int OrderId { get; set; }
        [DataMember]
        public int UserGroupOID { get; set; }
        [DataMember]
        public int userID { get; set; }
        [DataMember]
        public string RegisteredFrom { get; set; }
        [DataMember]
        public string CallerIDurl { get; set; }
        /// <summary>
        /// districtId is nullable and lower-camel-case, so its wire name differs in casing from the
        /// other Id members.
        /// </summary>
        [DataMember]
        public Nullable<int> districtId { get; set; }

    }
    #endregion
}
