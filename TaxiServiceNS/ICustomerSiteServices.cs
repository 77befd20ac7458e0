/*
 * Declares the HTTP contract for the taxi service's customer-site operations: customer lookup and
 * editing, bookings and their status, the vehicle queue, booking schedules, map landmarks, routes,
 * announcements and collection and booking reports. Each operation's WebInvoke attribute fixes its
 * HTTP verb, its URI template and its JSON formatting, so the wire format is decided here and an
 * implementing class supplies only the behaviour. GET operations take every argument from a URI
 * path segment bound by name to the parameter in braces. POST operations take one object from a
 * JSON body. Nearly all replies are a string wrapped in a JSON object.
 */
using System;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;
using System.Web;

namespace TaxiServiceNS
{
    /// <summary>
    /// The WCF routing and formatting attributes sit on this interface, so a class exposed through
    /// it needs none of its own, and changing a template or format here changes the public URL or
    /// payload for every client.
    /// </summary>
    [ServiceContract]
    public interface ICustomerSiteServices
    {
        #region Customer Site Services

        /// <summary>
        /// A request such as GET GetEnterpriseCustomers/42 binds companyId to "42". Because the
        /// body style is Wrapped, the reply is a JSON object whose GetEnterpriseCustomersResult
        /// member holds the returned string, and the same pattern applies to every wrapped
        /// operation below.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetEnterpriseCustomers/{companyId}")]
        string GetEnterpriseCustomers(string companyId);

        /// <summary>
        /// Comments is free text carried in the path. It must be URL-encoded, and a raw slash in it
        /// would add a segment so the request no longer matches this template.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "CancelBookingFromMapView/{BookingID}/{Comments}")]
        string CancelBookingFromMapView(string BookingID, string Comments);

        /// <summary>
        /// Both identifiers are path segments, so the argument order in the URL must follow the
        /// template, with driverId first, not the C# parameter list as a caller may assume.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "DeleteVehicleFromQueue/{driverId}/{companyId}")]
        string DeleteVehicleFromQueue(string driverId, string companyId);

        /// <summary>
        /// All six values travel as path segments, including actionDate and actionTime. A date
        /// written with slashes, such as 05/06/2024, would split into extra segments and fail to
        /// match, so callers need a slash-free or encoded format.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "AddVehicleToQueueManually/{vehicleId}/{driverId}/{actionDate}/{actionTime}/{companyId}/{IMEIno}")]
        string AddVehicleToQueueManually(string vehicleId, string driverId, string actionDate, string actionTime, string companyId, string IMEIno);

        /// <summary>
        /// This takes one company identifier and returns the wrapped string.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetCompanyBookingSchedule/{CompanyId}")]
        string GetCompanyBookingSchedule(string CompanyId);

        /// <summary>
        /// Message is free text in the path, with the same encoding limits as the cancel comments
        /// above.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "SaveAnnouncementforCancel/{CompanyOID}/{OrgOID}/{Message}/{Imeino}/{DriverOID}")]
        string SaveAnnouncementforCancel(string CompanyOID, string OrgOID, string Message, string Imeino, string DriverOID);

        /// <summary>
        /// This has the same two-segment shape as GetCustomerInfo, so only the literal operation
        /// name in the URL separates the two calls.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "GetCustomerNameWithLandmark/{CustomerPhNo}/{CompanyID}")]
        string GetCustomerNameWithLandmark(string CustomerPhNo, string CompanyID);

        [OperationContract]
        [WebInvoke(Method = "GET", 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json, 
            UriTemplate = "GetCustomerInfo/{CustomerPhNo}/{CompanyID}")]
        string GetCustomerInfo(string CustomerPhNo, string CompanyID);

        /// <summary>
        /// This takes a single company segment and returns a wrapped string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "GetVehicleQueueSummary/{CompanyID}")]
        string GetVehicleQueueSummary(string CompanyID);

        /// <summary>
        /// Clients must use the URI literal exactly as spelled here,
        /// ModifiyBookingScheduleLastSendDate, since it is the route name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            UriTemplate = "ModifiyBookingScheduleLastSendDate/{OID}/{companyId}")]
        string ModifiyBookingScheduleLastSendDate(string OID, string companyId);

        /// <summary>
        /// With a wrapped request, the JSON body must be an object whose member is named after the
        /// parameter, for example {"oDSBookingObject": {...}}. A bare booking object would not bind
        /// to this parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "DSCreateBookingFromMaps")]
        string DSCreateBookingFromMaps(DSBookingObject oDSBookingObject);

        /// <summary>
        /// The body is an object with a bookingIdsObject member, so a list of booking ids arrives
        /// in one POST rather than one GET per booking.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "GetBookingsStatus")]
        string GetBookingsStatus(BookingIdsListObject bookingIdsObject);

        /// <summary>
        /// This shares its seven-segment template shape with GetBookingDetailsinchart. Each of the
        /// seven values must be present because a template segment cannot be skipped, and the two
        /// dates carry the same slash limit as actionDate.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetCollectionDetails/{FromDate}/{ToDate}/{UserOID}/{companyId}/{OrgOID}/{groupOID}/{status}")]
        string GetCollectionDetails(string FromDate,string ToDate, string UserOID, string companyId, string OrgOID, string groupOID, string status);

        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            UriTemplate = "GetBookingDetailsinchart/{FromDate}/{ToDate}/{UserOID}/{companyId}/{OrgOID}/{groupOID}/{status}")]
        string GetBookingDetailsinchart(string FromDate,string ToDate, string UserOID, string companyId, string OrgOID, string groupOID, string status);

        /// <summary>
        /// GetAllCollection and GetAllCollectionDetails take the same five values in the same order
        /// and differ only in the literal route name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetAllCollection/{FromDate}/{ToDate}/{UserOID}/{companyId}/{OrgOID}")]
        string GetAllCollection(string FromDate, string ToDate, string UserOID, string companyId, string OrgOID);

        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetAllCollectionDetails/{fromdate}/{todate}/{useroid}/{companyid}/{orgoid}")]
        string GetAllCollectionDetails(string fromdate, string todate, string useroid, string companyid, string orgoid);
        
        /// <summary>
        /// The userId and token are the first two path segments, ahead of the date range, the Imeno
        /// value and the company.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetAllTrips/{userId}/{token}/{FromDate}/{ToDate}/{Imeno}/{companyId}")]
        string GetAllTrips(string userId, string token, string FromDate, string ToDate, string Imeno, string companyId);

        /// <summary>
        /// This takes a single company segment, as GetCompanyBookingSchedule does, under a
        /// different route name.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
                 ResponseFormat = WebMessageFormat.Json,
                 BodyStyle = WebMessageBodyStyle.Wrapped, 
                 UriTemplate = "ViewAllBookingScheduleForCompany/{CompanyId}")]
        string ViewAllBookingScheduleForCompany(string CompanyId);

        /// <summary>
        /// Amount and IsDebit arrive as strings from the path, so any numeric or boolean meaning is
        /// given to them by the implementation, not by binding.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            UriTemplate = "EditBookingPriceAndStatus/{bookingID}/{companyId}/{BookingStatus}/{Amount}/{IsDebit}")]
        string EditBookingPriceAndStatus(string bookingID, string companyId,string BookingStatus,string Amount, string IsDebit);

        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetCompanyRegionDetails/{CompanyID}")]
        string GetCompanyRegionDetails(string CompanyID);

        /// <summary>
        /// Both the user id and the token are path segments, and the reply is a wrapped string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "CheckUserLogin/{UserOID}/{TokenID}")]
        string CheckUserLogin(string UserOID, string TokenID);

        /// <summary>
        /// Only the landmark value is given, with no company segment, unlike the add and list
        /// operations for landmarks.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "DeleteCompanyLandmarkOnMap/{landmark}")]
        string DeleteCompanyLandmarkOnMap(string landmark);

        [OperationContract]
        [WebInvoke(Method = "GET", 
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "GetCompanyLandmarksForMap/{CompanyID}/{orgId}")]
        string GetCompanyLandmarksForMap(string CompanyID,string orgId);

        /// <summary>
        /// This is the only operation here that returns an int. Its wrapped reply is a number, as
        /// in {"UpdateDriverNameAndPhoneResult": 1}, not a JSON string.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "UpdateDriverNameAndPhone/{driverOId}/{companyId}/{driverFirstName}/{driverPhoneNo}")]
        int UpdateDriverNameAndPhone(string driverOId, string companyId, string driverFirstName, string driverPhoneNo);

        /// <summary>
        /// The five segments are taken in this order: the date range, then the company, user and
        /// token.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetCompanyDailyBookings/{FromDate}/{ToDate}/{companyId}/{userId}/{token}")]
        string GetCompanyDailyBookings(string FromDate, string ToDate, string companyId, string userId, string token);

        /// <summary>
        /// Seven segments are required, and bookedBy sits between the company and the user.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "GetTaxiOfficeBookingsReport/{bookingStatus}/{fromDate}/{toDate}/{companyId}/{bookedBy}/{userOID}/{token}")]
        string GetTaxiOfficeBookingsReport(string bookingStatus, string fromDate, string toDate, string companyId, string bookedBy, string userOID, string token);

        /// <summary>
        /// Lat and lng arrive as strings, so a decimal value such as 12.97 must be written in a
        /// form the implementation can parse. The dot is legal in a path segment.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            ResponseFormat = WebMessageFormat.Json, 
            UriTemplate = "AddCompanyLandmarksOnMap/{placeName}/{lat}/{lng}/{companyID}/{orgId}")]
        string AddCompanyLandmarksOnMap(string placeName, string lat, string lng,string companyID,string orgId);

        /// <summary>
        /// No body style is set, so the reply uses the default Bare style and is the JSON string
        /// itself, not an object with a GetDriverDailyRouteResult member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "GetDriverDailyRoute/{driverOID}/{fromDate}/{toDate}")]
        string GetDriverDailyRoute(string driverOID, string fromDate, string toDate);

        /// <summary>
        /// This is also Bare, so clients read the returned string directly rather than through a
        /// wrapper member.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "GetBookingRoute/{bookingId}")]
        string GetBookingRoute(string bookingId);

        /// <summary>
        /// The JSON body must be an object whose member is named annObj and holds the announcement
        /// payload.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "SendAnnouncementToVehicleList")]
        string SendAnnouncementToVehicleList(AnnouncmentObject annObj);

        /// <summary>
        /// Removing a schedule takes its id plus the company id as two path segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "DeleteCompanyBookingSchedule/{bsOID}/{companyId}")]
        string DeleteCompanyBookingSchedule(string bsOID,string companyId);

        /// <summary>
        /// This takes a single dayDate, not a range, with the same slash limit as the other dates.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", 
            ResponseFormat = WebMessageFormat.Json, 
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            UriTemplate = "DailyBookings/{bookingStatus}/{dayDate}/{companyId}/{BookedBy}")]
        string DailyBookings(string bookingStatus, string dayDate, string companyId, string BookedBy);

        /// <summary>
        /// Adding and updating a schedule share the body shape {"bookingSchedule": {...}}, so one
        /// client-side serializer can serve both, and only the URI selects which of the two runs.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", 
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json, 
            UriTemplate = "AddCompanyBookingSchedule")]
        string AddCompanyBookingSchedule(BookingScheduleObject bookingSchedule);

        [OperationContract]
        [WebInvoke(Method = "POST", 
            BodyStyle = WebMessageBodyStyle.Wrapped, 
            RequestFormat = WebMessageFormat.Json, 
            ResponseFormat = WebMessageFormat.Json, 
            UriTemplate = "UpdateCompanyBookingSchedule")]
        string UpdateCompanyBookingSchedule(BookingScheduleObject bookingSchedule);

        /// <summary>
        /// Three segments are required, so a search by phone alone still needs some value for
        /// CustomerName to match the template.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "CustomerSearch/{CustomerPhNo}/{CompanyID}/{CustomerName}")]
        string CustomerSearch(string CustomerPhNo, string CompanyID, string CustomerName);

        /// <summary>
        /// The whole filter is one path segment, so spaces must be encoded and a slash would break
        /// matching.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "LandmarkSearch/{filter}")]
        string LandmarkSearch(string filter);

        /// <summary>
        /// CustomerEdit and AddNewCustomer both take a body whose member is named customerObject,
        /// so the same payload shape feeds both calls and only the URI chooses between them.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "CustomerEdit")]
        string CustomerEdit(CompanyCustomerObject customerObject);

        [OperationContract]
        [WebInvoke(Method = "POST",
            BodyStyle = WebMessageBodyStyle.Wrapped,
            ResponseFormat = WebMessageFormat.Json,
            UriTemplate = "AddNewCustomer")]
        string AddNewCustomer(CompanyCustomerObject customerObject);

        #endregion
    }
}
