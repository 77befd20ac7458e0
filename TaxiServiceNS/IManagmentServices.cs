/*
 * Declares the HTTP surface of a taxi management back office as a single WCF service contract. It
 * covers masters, drivers and registration requests, groups, landmarks, companies, regions, users,
 * bookings, balances and transactions, promotion codes, tariffs, enterprise customers, KPI
 * reports, parcels, coupons, car makes and models, and governorates. Every operation returns a
 * string and is bound to a URI template. GET routes take all their arguments from path segments,
 * while POST routes take one object from a JSON body. Most operations use the wrapped body style,
 * so request bodies and replies are JSON objects keyed by parameter or result name, and many
 * routes end with a caller id and token segment.
 */
using System;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    /// <summary>
    /// The WebGet and WebInvoke routing below takes effect only when the service is hosted on an
    /// endpoint with the WCF web HTTP behavior; under a SOAP binding the same methods are plain
    /// operations and the templates are not used.
    /// </summary>
    [ServiceContract]
    public interface IManagmentServices
    {
        /// <summary>
        /// Both values come from the path, so "DeleteMaster/Cash/7" calls DeleteMaster("Cash",
        /// "7"). Because the body style is wrapped, the reply has the form {"DeleteMasterResult":
        /// "..."}.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeleteMaster/{name}/{OrgOID}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteMaster(string name, string OrgOID);

        /// <summary>
        /// With the wrapped body style the JSON body must nest the object under the parameter name,
        /// as {"oMasterObject": {...}}. Fields sent at the top level of the body do not bind to the
        /// parameter.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateMaster", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateMaster(MasterObject oMasterObject);

        /// <summary>
        /// The body has the form {"obj": {...}} with a DriverTransationObject inside. The reply is
        /// wrapped under an AddDriverHistoryTransResult member.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddDriverHistoryTrans", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddDriverHistoryTrans(DriverTransationObject obj);

        /// <summary>
        /// No BodyStyle is set here, so the default bare style applies. The reply is the
        /// JSON-encoded string itself, with no GetDriverHistoryTransResult wrapper object around
        /// it.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "GetDriverHistoryTrans/{OID}/{UserId}/{TokenId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetDriverHistoryTrans(string OID, string UserId, string TokenId);

        /// <summary>
        /// The reply is also bare. The phone number is a single path segment, so a value containing
        /// a raw '/' splits into extra segments and the route no longer matches.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "checkDriverPhno/{Phno}/{OrgOID}/{CompanyId}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string checkDriverPhno(string Phno, string OrgOID, string CompanyId);

        /// <summary>
        /// The body has the form {"driverSetupObject": {...}}. RemoveDriver accepts the same type
        /// under the same key.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "CreateDriver", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string CreateDriver(DriverSetupObject driverSetupObject);

        /// <summary>
        /// This route takes DriverRegisterObj, while getDriverProofingDocuments,
        /// getRequestDocuments and rejectDriver take DriverRegisterObject. These are two different
        /// types, so clients must send the shape that matches each route, wrapped as {"obj":
        /// {...}}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateDriver", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateDriver(DriverRegisterObj obj);

        /// <summary>
        /// This route reads data but uses POST, so its input comes from the body
        /// {"driverSetupObject": {...}}. The parameter here is a DriverRegisterObject, even though
        /// its name matches the DriverSetupObject routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "getDriverProofingDocuments", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string getDriverProofingDocuments(DriverRegisterObject driverSetupObject);

        /// <summary>
        /// It uses the same parameter type and the same wrapper key as getDriverProofingDocuments,
        /// so one client-side object can be posted to either route.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "getRequestDocuments", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string getRequestDocuments(DriverRegisterObject driverSetupObject);

        /// <summary>
        /// The body shape is the same as in the two routes above, {"driverSetupObject": {...}}
        /// holding a DriverRegisterObject.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "rejectDriver", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string rejectDriver(DriverRegisterObject driverSetupObject);
        

        /// <summary>
        /// It reuses the DriverSetupObject type and the wrapper key of CreateDriver.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "RemoveDriver", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string RemoveDriver(DriverSetupObject driverSetupObject);

        /// <summary>
        /// Path segments bind by name in template order, so "GetCompanyDrivers/12/5/abc" gives
        /// companyId "12", userOID "5" and token "abc".
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCompanyDrivers/{companyId}/{userOID}/{token}", Method = "GET", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCompanyDrivers(string companyId, string userOID, string token);

        /// <summary>
        /// There is no company segment, so only the caller id and token appear in the request.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetRegistrationRequests/{userOID}/{token}", Method = "GET", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetRegistrationRequests(string userOID, string token);

        /// <summary>
        /// It shares the DriverRegisterObj type and the "obj" wrapper key with UpdateDriver,
        /// AddRegisterRequest and AcceptRegisterRequest.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateRegisterRequest", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateRegisterRequest(DriverRegisterObj obj);

        /// <summary>
        /// The body has the form {"obj": {...}} with a DriverRegisterObj inside, the same shape
        /// that UpdateRegisterRequest accepts.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddRegisterRequest", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddRegisterRequest(DriverRegisterObj obj);

        /// <summary>
        /// The input shape is the same as AddRegisterRequest. Only the route literal tells the
        /// service which action is requested.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AcceptRegisterRequest", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AcceptRegisterRequest(DriverRegisterObj obj);

        /// <summary>
        /// The message text travels as a path segment. Callers must percent-encode it, because a
        /// raw '/', '?' or '#' would end the segment early. WCF unescapes the value before binding
        /// it to message.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "SendCompanyDriversSMS/{companyId}/{userOID}/{message}/{token}", Method = "GET", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string SendCompanyDriversSMS(string companyId, string userOID, string message,string token);

        /// <summary>
        /// The attribute spans several lines, but only its named arguments matter. The body has the
        /// form {"oDriverObject": {...}} holding a DriverObject, a type distinct from the other
        /// driver objects in this contract.
        /// </summary>
        [OperationContract] 
        [WebInvoke(UriTemplate = "ModifyDriver", Method = "POST",  
        RequestFormat = WebMessageFormat.Json, 
        ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ModifyDriver(DriverObject oDriverObject);


        /// <summary>
        /// As a GET, this route has no body and reads all three values from the path. The reply has
        /// the form {"isGroupExistResult": "..."}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "isGroupExist/{GroupName}/{companyId}/{OrgOID}", Method = "GET", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string isGroupExist(string GroupName, string companyId, string OrgOID);

        /// <summary>
        /// The body has the form {"oGroupObject": {...}}. ModifyGroup accepts the same type under
        /// the same key.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "Creategroup", Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string Creategroup(GroupObject oGroupObject);

        /// <summary>
        /// It shares GroupObject and its wrapper key with Creategroup.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ModifyGroup", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ModifyGroup(GroupObject oGroupObject);


        /// <summary>
        /// The only path value is the group OID. No caller id or token segment is part of this
        /// route.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "Deletegroup/{OID}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string Deletegroup(string OID);

        /// <summary>
        /// The single segment binds to iOID, as in "DeleteLandmarkMaster/42".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeleteLandmarkMaster/{iOID}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteLandmarkMaster(string iOID);

        /// <summary>
        /// The body has the form {"oPlaceObject": {...}}. No RequestFormat is given, unlike
        /// UpdateLandmarkMaster, which takes the same PlaceObject.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "CreateMasterLandmark", Method = "POST", ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string CreateMasterLandmark(PlaceObject oPlaceObject);

        /// <summary>
        /// It takes the same MasterObject and the same "oMasterObject" key as UpdateMaster.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "CreateMaster", Method = "POST", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json, BodyStyle = WebMessageBodyStyle.Wrapped)]
        string CreateMaster(MasterObject oMasterObject);


        /// <summary>
        /// The body has the same {"oPlaceObject": {...}} shape as CreateMasterLandmark.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateLandmarkMaster", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateLandmarkMaster(PlaceObject oPlaceObject);

        /// <summary>
        /// No BodyStyle is set, so the reply is a bare JSON string. The template order is
        /// fieldname, OrgOID, then compOID.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "GET", UriTemplate = "checkCompayNameExists/{fieldname}/{OrgOID}/{compOID}", RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string checkCompayNameExists(string fieldname, string OrgOID, string compOID);

        /// <summary>
        /// The blank lines inside the attribute are only whitespace between its arguments. The body
        /// has the form {"oCallTaxiCompanyObject": {...}}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddCallTaxiCompany", Method = "POST",



        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject);


        /// <summary>
        /// It takes the same CallTaxiCompanyObject and the same wrapper key as AddCallTaxiCompany.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateCallTaxiCompany", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject);
        
        /// <summary>
        /// The company OID is followed by the userId and Token segments, as in
        /// "DeleteCallTaxiCompany/9/5/abc".
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeleteCallTaxiCompany/{OID}/{userId}/{Token}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteCallTaxiCompany(string OID,string userId,string Token);

        /// <summary>
        /// The body has the form {"oOrganizationObject": {...}}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ModifyOrganization", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ModifyOrganization(OrganizationObject oOrganizationObject);


        /// <summary>
        /// This is a GET route with one OID segment. The reply has the form
        /// {"SelectOrganisationResult": "..."}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "SelectOrganisation/{OID}", Method = "GET",


            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string SelectOrganisation(string OID);

        /// <summary>
        /// OrganzId comes first and place second. A place name that contains spaces or '/' must be
        /// percent-encoded to stay within one segment.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "checkPlaceCompanyExists/{OrganzId}/{place}",
          RequestFormat = WebMessageFormat.Json,
          ResponseFormat = WebMessageFormat.Json,
          BodyStyle = WebMessageBodyStyle.Wrapped)]
        string checkPlaceCompanyExists(string OrganzId, string place);

        /// <summary>
        /// The single path segment binds to iOID.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeletePlaceDetail/{iOID}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeletePlaceDetail(string iOID);

        /// <summary>
        /// Both values come from the path, companyId first and then OrgOID.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetallRegions/{companyId}/{OrgOID}", Method = "GET",
     
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetallRegions(string companyId,string OrgOID);

        /// <summary>
        /// The body has the form {"oRegionObject": {...}}. ModifyRegion uses the same type and key,
        /// so a client can post one object shape to either route.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "SaveRegion", Method = "POST",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string SaveRegion(RegionObject oRegionObject);

        /// <summary>
        /// It takes the same RegionObject and the same wrapper key as SaveRegion.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ModifyRegion", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ModifyRegion(RegionObject oRegionObject);

        /// <summary>
        /// Only companyId is taken from the path. GetallRegions also takes OrgOID.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetRegion/{companyId}", Method = "GET",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetRegion(string companyId);

        /// <summary>
        /// The single path segment binds to iOID.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeleteRegion/{iOID}",
       RequestFormat = WebMessageFormat.Json,
       ResponseFormat = WebMessageFormat.Json,
       BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteRegion(string iOID);

        /// <summary>
        /// The body has the form {"oUserObject": {...}}. ModifyUser, ResetPassword,
        /// UpdateUserProfile and UpdatePassword take the same UserObject under the same key, so the
        /// route, not the type, decides how the object is applied.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "CreateUser", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string CreateUser(UserObject oUserObject);

        /// <summary>
        /// Three path segments bind to driverId, userOID and token, in that order.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "wslRegister/{driverId}/{userOID}/{token}", Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string wslRegister(string driverId, string userOID, string token);

        /// <summary>
        /// It takes the same UserObject and the same "oUserObject" wrapper key as CreateUser.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ModifyUser", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ModifyUser(UserObject oUserObject);

        /// <summary>
        /// This POST route takes a UserObject body. ResetUserPassword further down takes its values
        /// from path segments instead.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ResetPassword", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ResetPassword(UserObject oUserObject);

        /// <summary>
        /// The route carries two user identifiers, UserOID first and userId second. Swapping them
        /// in the URI swaps which parameter receives which value.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeleteUser/{UserOID}/{userId}/{Token}",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteUser(string UserOID,string userId,string Token);
        
        /// <summary>
        /// The body has the same {"oUserObject": {...}} shape as the other user routes.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateUserProfile", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateUserProfile(UserObject oUserObject);

        /// <summary>
        /// It uses the same UserObject and key as the other user routes. Only the route literal
        /// tells this operation apart.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdatePassword", Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
       BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdatePassword(UserObject oUserObject);

        /// <summary>
        /// The driver OID, user OID and token are read from the path in that order.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriverPhoto/{DriverOID}/{UserOID}/{TokenID}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriverPhoto(string DriverOID, string UserOID, string TokenID);

        /// <summary>
        /// The named arguments of the attribute may appear in any order, so UriTemplate coming last
        /// changes nothing. The body has the form {"ocity": {...}}.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST",
       ResponseFormat = WebMessageFormat.Json,
       BodyStyle = WebMessageBodyStyle.Wrapped,
           UriTemplate = "CreateCity")]
        string CreateCity(CityObject ocity);

  
        /// <summary>
        /// It takes the same CityObject and the same "ocity" key as CreateCity.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateCity", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateCity(CityObject ocity);

        /// <summary>
        /// The single path segment binds to iOID.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "DeleteCity/{iOID}",
      RequestFormat = WebMessageFormat.Json,
      ResponseFormat = WebMessageFormat.Json,
      BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteCity(string iOID);

        /// <summary>
        /// All seven values are path segments in template order. A dayDate written with '/'
        /// separators would add segments and fail to match, so the date must fit in one segment.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "CustomerAppBookings/{bookingStatus}/{dayDate}/{companyId}/{districtId}/{userId}/{serviceType}/{token}", Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.Wrapped)]
        string CustomerAppBookings(string bookingStatus, string dayDate, string companyId, string districtId,string userId, string serviceType,string token);

        /// <summary>
        /// transactionIDList is one path segment, so any list it carries must use a separator other
        /// than '/'. The fromDate and toDate values have the same limit.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriverBallanceDetails/{driverOID}/{userOID}/{token}/{fromDate}/{toDate}/{transactionIDList}", Method = "GET",
       ResponseFormat = WebMessageFormat.Json,
          BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriverBallanceDetails(string driverOID, string userOID, string token, string fromDate, string toDate,string transactionIDList);

        /// <summary>
        /// It has the same six-segment shape as GetDriverBallanceDetails, keyed by customerOID
        /// instead of driverOID.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCustomerBallanceDetails/{customerOID}/{userOID}/{token}/{fromDate}/{toDate}/{transactionIDList}", Method = "GET",
     ResponseFormat = WebMessageFormat.Json,
      BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCustomerBallanceDetails(string customerOID, string userOID, string token, string fromDate, string toDate,string transactionIDList);

        /// <summary>
        /// Six segments are read in order: districtId, driverOID, fromDate, toDate, userId, Token.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AcceptanceReport/{districtId}/{driverOID}/{fromDate}/{toDate}/{userId}/{Token}", Method = "GET",
    ResponseFormat = WebMessageFormat.Json,
     BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AcceptanceReport(string districtId,string driverOID, string fromDate, string toDate,string userId,string Token);
        
        /// <summary>
        /// The template names {userId} and {Token}, while the parameters are userid and token.
        /// Binding still succeeds because WCF matches template variables to parameters without
        /// regard to case.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetAVATime/{driverOID}/{fromDate}/{toDate}/{userId}/{Token}", Method = "GET",
    ResponseFormat = WebMessageFormat.Json,
     BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetAVATime(string driverOID, string fromDate, string toDate,string userid,string token);

        /// <summary>
        /// The driver OID and the day come first, followed by the userId and Token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriverDayStatus/{driverOID}/{dayDate}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriverDayStatus(string driverOID, string dayDate, string userId, string Token);

        /// <summary>
        /// The customer OID is followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetAllBookingsForCustomer/{customerOID}/{userId}/{token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetAllBookingsForCustomer(string customerOID, string userId, string token);

        /// <summary>
        /// This route mirrors GetAllBookingsForCustomer, keyed by driverOID.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetAllAppBookingsForDriver/{driverOID}/{userId}/{token}", Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetAllAppBookingsForDriver(string driverOID, string userId, string token);


        /// <summary>
        /// Only the device IMEI and the company id are read from the path. No token segment is part
        /// of this route.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetVehicleCurrentLocation/{IMEINo}/{companyId}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetVehicleCurrentLocation(string IMEINo, string companyId);


        /// <summary>
        /// All nine filters arrive as strings. Flags such as isBlocked and isDealer are not parsed
        /// to booleans by the contract, and a name with spaces must be percent-encoded.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetBallaceForAllCustomersNew/{name}/{mobile}/{isBlocked}/{isDealer}/{fromDate}/{toDate}/{district}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetBallaceForAllCustomersNew(string name,string mobile, string isBlocked,string isDealer , string fromDate, string toDate,string district,string userId,string Token);
        
       
        /// <summary>
        /// The template variable isBlooked matches the parameter spelling, so the value binds by
        /// that exact name.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateCustomerApplicationBlockStatus/{oid}/{mobileNo}/{isBlooked}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateCustomerApplicationBlockStatus(string oid, string mobileNo, string isBlooked, string userId, string Token);


        /// <summary>
        /// It has the same segment layout as UpdateCustomerApplicationBlockStatus, with isDealer in
        /// place of isBlooked.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateCustomerDealer/{oid}/{mobileNo}/{isDealer}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateCustomerDealer(string oid, string mobileNo, string isDealer, string userId, string Token);


        /// <summary>
        /// The amount, the isBonus flag and the expiry date all arrive as text. The free-text note
        /// must be percent-encoded to stay within one segment.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddCustomerTransaction/{customerId}/{amount}/{note}/{type}/{isBonus}/{expireDate}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddCustomerTransaction(string customerId, string amount, string note, string type, string isBonus, string expireDate, string userId, string Token);


        /// <summary>
        /// Eight segments are read in order. Both driverName and note are free text and must be
        /// percent-encoded so that they do not spill into the following segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddDriverTransaction/{driverId}/{driverName}/{amount}/{imeino}/{note}/{userOID}/{paymetTypeOID}/{token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddDriverTransaction(string driverId, string driverName, string amount, string imeino, string note, string userOID, string paymetTypeOID, string token);


        /// <summary>
        /// The only input is transactionSign, taken from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetPaymentTypes/{transactionSign}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetPaymentTypes(string transactionSign);

        /// <summary>
        /// The route takes no parameters. The reply has the form {"GetDriverAllPaymentTypesResult":
        /// "..."}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriverAllPaymentTypes", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriverAllPaymentTypes();

        /// <summary>
        /// It has the same single-segment shape as GetPaymentTypes, for customer transaction types.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCustomerTransactionTypes/{transactionSign}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCustomerTransactionTypes(string transactionSign);


        /// <summary>
        /// This route takes no parameters and is the customer-side counterpart of
        /// GetDriverAllPaymentTypes.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetAllCustomerTransactiontTypes", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetAllCustomerTransactiontTypes();


        /// <summary>
        /// This route takes no parameters. Its reply is wrapped under GetCurrenciesListResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCurrenciesList", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCurrenciesList();
        
        /// <summary>
        /// Company, city and car type come first, followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCustomerAppVehicles/{companyId}/{cityId}/{cartype}/{userId}/{token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCustomerAppVehicles(string companyId, string cityId, string cartype,string userId,string token);


        

        /// <summary>
        /// The only input is the booking id, taken from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetNotRespondedAndRejetcedDrivers/{bookingId}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetNotRespondedAndRejetcedDrivers(string bookingId);


        //------------------------------------------------PromotionCode_Credit----------------------------------------------

        [OperationContract]
        [WebInvoke(UriTemplate = "AddPromotionCode_Credit", Method = "POST",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddPromotionCode_Credit(PromotionCode_Credit promoCreditObject );

        /// <summary>
        /// The body has the form {"promoCreditObject": {...}}, the same key and type that
        /// AddPromotionCode_Credit accepts.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdatePromotionCode_Credit", Method = "POST",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdatePromotionCode_Credit(PromotionCode_Credit promoCreditObject );

        /// <summary>
        /// Only the caller id and token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetPromotionCode_CreditList/{userId}/{Token}", Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetPromotionCode_CreditList(string userId, string Token);

        /// <summary>
        /// The body has the form {"promoDiscountObject": {...}}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddPromotionCode_Discount", Method = "POST",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddPromotionCode_Discount(PromotionCode_Discount promoDiscountObject );

        /// <summary>
        /// It takes the same PromotionCode_Discount object and key as AddPromotionCode_Discount.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdatePromotionCode_Discount", Method = "POST",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdatePromotionCode_Discount(PromotionCode_Discount promoDiscountObject );

        /// <summary>
        /// The template uses {token} in lowercase here, but binding is unaffected because matching
        /// ignores case.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetPromotionCode_DiscountList/{userId}/{token}", Method = "GET",
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetPromotionCode_DiscountList(string userId, string token);




  
        /// <summary>
        /// Only userId and Token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDistrictList/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDistrictList(string userId, string Token);
        
        /// <summary>
        /// The city id sits between the user id and the token, unlike most routes, so the order in
        /// the URI is userId, cityId, Token.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetTariffList/{userId}/{cityId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetTariffList(string userId,string cityId, string Token);


        /// <summary>
        /// The body has the form {"obj": {...}} holding a MinistryTariffObject.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateTarrif", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateTarrif(MinistryTariffObject obj);

        /// <summary>
        /// It takes the same MinistryTariffObject under the "obj" key as UpdateTarrif.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddTarrif", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddTarrif(MinistryTariffObject obj);

        /// <summary>
        /// The template variables are {userid} and {token}, bound by name.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetContactUsList/{userid}/{token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetContactUsList(string userid, string token);


        /// <summary>
        /// The single segment binds to rOID. No caller id or token segment is part of this route.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateContactMsgAsResolved/{rOID}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateContactMsgAsResolved(string rOID);

        /// <summary>
        /// Only userId and Token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetEnterpriseCustomers/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetEnterpriseCustomers(string userId, string Token);

        /// <summary>
        /// The new password is a path segment. A value containing '/', '?', '#' or '%' must be
        /// percent-encoded, or it will not arrive as one intact value.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ResetUserPassword/{userId}/{Token}/{EnterpriseTelephone}/{Password}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ResetUserPassword(string userId, string Token, string EnterpriseTelephone, string Password);

        /// <summary>
        /// The body has the form {"eCustomer": {...}}.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddEnterpriseCustomers", Method = "POST",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddEnterpriseCustomers(EnterpriseCustomersObject eCustomer);
        
        /// <summary>
        /// It takes the same EnterpriseCustomersObject and the same "eCustomer" key as
        /// AddEnterpriseCustomers.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "ModifeyEnterpriseCustomers", Method = "POST",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string ModifeyEnterpriseCustomers(EnterpriseCustomersObject eCustomer);

        /// <summary>
        /// The mobile number and the enterprise id come before the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AssgineEnterpriseAdmin/{mobileNumber}/{enterpriseId}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AssgineEnterpriseAdmin(string mobileNumber, string enterpriseId, string userId, string Token);

        /// <summary>
        /// The enterprise id is followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetEnterpriseAdmin/{enterpriseId}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetEnterpriseAdmin(string enterpriseId, string userId, string Token);

        /// <summary>
        /// Only userId and Token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriversExcptionList/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriversExcptionList(string userId, string Token);

        /// <summary>
        /// Five segments are read in order: driverOID, IMEIno, districtId, userId, Token.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddDriverToExcptionList/{driverOID}/{IMEIno}/{districtId}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddDriverToExcptionList(string driverOID, string IMEIno,string districtId, string userId, string Token);

        /// <summary>
        /// The template has {UserId}, while the parameter is userId. The two bind because the name
        /// comparison ignores case.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DeleteDriverFromExcptionList/{oid}/{UserId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteDriverFromExcptionList(string oid, string userId, string Token);

        /// <summary>
        /// The driver number is followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriverInfo/{driverNumber}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriverInfo(string driverNumber, string userId, string Token);

        /// <summary>
        /// The message text is a path segment, so callers must percent-encode spaces and any '/',
        /// '?' or '#' in it.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "SendSMS/{mobileNo}/{msgText}/{userId}/{Token}", Method = "GET",
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string SendSMS(string mobileNo, string msgText, string userId, string Token);

        /// <summary>
        /// The body has the form {"msgObj": {...}} holding a UserNotificationObject.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "SendUserNotification", Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string SendUserNotification(UserNotificationObject msgObj);


        /// <summary>
        /// The body has the form {"lmObj": {...}}. GetLandmarks and DeleteLandmark take the same
        /// LandmarkObject under the same key.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddLandmark", Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddLandmark(LandmarkObject lmObj);

        /// <summary>
        /// This read uses POST, so its input is the {"lmObj": {...}} body rather than path
        /// segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetLandmarks", Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetLandmarks(LandmarkObject lmObj);

        /// <summary>
        /// The body is the same LandmarkObject under the "lmObj" key. Only the route literal tells
        /// this operation apart from AddLandmark and GetLandmarks.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DeleteLandmark", Method = "POST",
            RequestFormat = WebMessageFormat.Json,
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteLandmark(LandmarkObject lmObj);


        /////////////////////// KPIs 
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDailyDownloadsKPIs/{districtId}/{fromDate}/{toDate}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDailyDownloadsKPIs(string districtId, string fromDate,string toDate, string userOID,string token);

        /// <summary>
        /// It has the same five-segment layout as GetDailyDownloadsKPIs above.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetMonthlyDownloadsKPIs/{districtId}/{fromDate}/{toDate}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetMonthlyDownloadsKPIs(string districtId, string fromDate, string toDate, string userOID, string token);

        /// <summary>
        /// It adds a hasBooking segment between toDate and userOID. This value arrives as a string.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDownloadsDetailsKPIs/{districtId}/{fromDate}/{toDate}/{hasBooking}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDownloadsDetailsKPIs(string districtId, string fromDate, string toDate,string hasBooking,string userOID, string token);

        /// <summary>
        /// It has the same five segments as the downloads KPI routes: districtId, fromDate, toDate,
        /// userOID, token.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDailyBookingsKPIs/{districtId}/{fromDate}/{toDate}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDailyBookingsKPIs(string districtId, string fromDate, string toDate, string userOID, string token);

        /// <summary>
        /// It has the same layout as GetDailyBookingsKPIs.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetMonthlyBookingsKPIs/{districtId}/{fromDate}/{toDate}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetMonthlyBookingsKPIs(string districtId, string fromDate, string toDate, string userOID, string token);

        /// <summary>
        /// churnPeriod is a string segment placed after toDate and before the caller id.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetChurnUsersKPIs/{districtId}/{fromDate}/{toDate}/{churnPeriod}/{userOID}/{token}", Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetChurnUsersKPIs(string districtId, string fromDate, string toDate,string churnPeriod, string userOID, string token);

        /// <summary>
        /// Only userOID and token are read from the path. There is no date range or district
        /// filter.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetLastHourBookingWithoutCars/{userOID}/{token}", Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetLastHourBookingWithoutCars( string userOID, string token);

        /// <summary>
        /// bookingCount arrives as text in the segment after toDate.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetLoyalCustomers/{districtId}/{fromDate}/{toDate}/{bookingCount}/{userOID}/{token}", Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetLoyalCustomers(string districtId, string fromDate, string toDate,string bookingCount, string userOID, string token);

        /// <summary>
        /// Seven segments are read in order. noBookingStartDate and retrenedUntil follow the date
        /// range, and each date must fit in one segment.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetReturnedCustomers/{districtId}/{fromDate}/{toDate}/{noBookingStartDate}/{retrenedUntil}/{userOID}/{token}", Method = "GET",
           ResponseFormat = WebMessageFormat.Json,
           BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetReturnedCustomers(string districtId, string fromDate, string toDate, string noBookingStartDate, string retrenedUntil,string userOID, string token);



        //-------------------Parcles-----------------------------
        [OperationContract]
        [WebInvoke(UriTemplate = "GetEnterpriseParcels/{date}/{merchantid}/{statusid}/{cityid}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetEnterpriseParcels(string date, string merchantid, string statusid, string cityid,string userOID, string token);

        /// <summary>
        /// The coordinates and the cost are text segments. Values such as "-12.5" fit in one
        /// segment, but every value must avoid a raw '/'.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateParcel/{oid}/{delivery_cost}/{statusid}/{latitude}/{longitude}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateParcel(string oid,string delivery_cost, string statusid, string latitude, string longitude, string userOID, string token);

        /// <summary>
        /// The body has the form {"order": {...}} holding a ParcelOrder.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "CreateParcelsOrder",Method ="POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string CreateParcelsOrder(ParcelOrder order);


        /// <summary>
        /// Only userOID and token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCities/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCities(string userOID, string token);


        /// <summary>
        /// The body has the form {"obj": {...}} holding a DistrictObj.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "UpdateCityDtls", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string UpdateCityDtls(DistrictObj obj);

        /// <summary>
        /// It takes the same DistrictObj under the "obj" key as UpdateCityDtls.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddCityDtls", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddCityDtls(DistrictObj obj);


        /// <summary>
        /// The coupon OID is followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DeleteCoupon/{OID}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteCoupon(string OID, string userOID, string token);

        /// <summary>
        /// The template has {batchNo} and {Coupon}, while the parameters are batchno and coupon.
        /// They bind because name matching ignores case.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetCouponsList/{batchNo}/{Coupon}/{status}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetCouponsList(string batchno, string coupon,string status, string userOID, string token);



        /// <summary>
        /// The body has the form {"obj": {...}} holding a CouponIssuance.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "IssueCoupons", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string IssueCoupons(CouponIssuance obj);



        /// <summary>
        /// The body has the form {"obj": {...}} holding a CarMake.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddMake", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddMake(CarMake obj);


        /// <summary>
        /// The body has the form {"obj": {...}} holding a CarModel.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddModel", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddModel(CarModel obj);


        /// <summary>
        /// Only userOID and token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetMakes/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetMakes(string userOID, string token);

        /// <summary>
        /// The model OID is followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DeleteCarModel/{OID}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteCarModel(string OID, string userOID, string token);

        /// <summary>
        /// Make comes first in the path, followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetModels/{Make}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetModels(string Make, string userOID, string token);

        /// <summary>
        /// It has the same path shape as GetModels. Only the route literal differs, so the Make
        /// segment is read the same way.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetModelsByName/{Make}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetModelsByName(string Make, string userOID, string token);


        /// <summary>
        /// The body has the form {"obj": {...}} holding a CityModel.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddGovernorateCity", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddGovernorateCity(CityModel obj);

        /// <summary>
        /// The body has the form {"obj": {...}} holding a GovernorateModel.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "AddGovernorate", Method = "POST",
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        BodyStyle = WebMessageBodyStyle.Wrapped)]
        string AddGovernorate(GovernorateModel obj);

        /// <summary>
        /// Only userOID and token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetGovernorates/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetGovernorates(string userOID, string token);

        /// <summary>
        /// Governorate is the first segment, followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetGovernorateCities/{Governorate}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetGovernorateCities(string Governorate, string userOID, string token);

        /// <summary>
        /// The OID is followed by the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "DeleteGovernorateCity/{OID}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string DeleteGovernorateCity(string OID, string userOID, string token);

        /// <summary>
        /// It has the same path shape as GetGovernorateCities, distinguished only by the route
        /// literal.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetGovernorateCitiesByName/{Governorate}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetGovernorateCitiesByName(string Governorate, string userOID, string token);

        /// <summary>
        /// Only userOID and token are read from the path.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetColors/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetColors(string userOID, string token);

        /// <summary>
        /// Only userOID and token are read from the path, the same as GetColors.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetYears/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetYears(string userOID, string token);

        /// <summary>
        /// The company OID comes before the caller id and token segments.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetUsersList/{CompanyOID}/{userOID}/{token}", Method = "GET",
                   ResponseFormat = WebMessageFormat.Json,
                   BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetUsersList(string CompanyOID, string userOID, string token);

        /// <summary>
        /// The company id comes before the caller id and token segments. The reply is wrapped under
        /// GetDriversBallanceResult.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "GetDriversBallance/{companyId}/{userOID}/{token}", Method = "GET",
                  ResponseFormat = WebMessageFormat.Json,
                  BodyStyle = WebMessageBodyStyle.Wrapped)]
        string GetDriversBallance(string companyId, string userOID, string token);
    }
}
