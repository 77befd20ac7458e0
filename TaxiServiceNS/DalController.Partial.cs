/*
 * Exposes database stored procedures as typed methods on this Entity Framework context, reached
 * through the underlying ObjectContext. Every method follows one pattern. Each argument becomes an
 * ObjectParameter named as the function import expects, and the set is passed to ExecuteFunction
 * under the import's name. A parameter carries the value when one is given and only its CLR type
 * when the argument is null, so the procedure receives a database NULL. Methods declaring a result
 * type get an ObjectResult of mapped rows. Those returning int use the non-generic overload, which
 * runs the import as a non-query.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Runs the function import "pGetCollectionReport1" and maps each returned row to
        /// pGetCollectionReport_Result. All five filters are optional at the C# level. Any null is
        /// forwarded as a typed NULL instead of being dropped, so the procedure decides what a
        /// missing company, user, organization or date bound means.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetCollectionReport_Result> pGetCollectionReport1(Nullable<int> companyId, Nullable<int> userOID, Nullable<int> orgOID, Nullable<global::System.DateTime> fromDate, Nullable<global::System.DateTime> toDate)
        {
            // The type-only constructor is what makes a null argument usable. For example,
            // companyId = 12 yields a "companyId" parameter holding 12. companyId = null yields an
            // int-typed "companyId" parameter with no value, which goes to the database as NULL.
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // These name strings, such as "UserOID" and "OrgOID", are what bind each value to the
            // import's parameters. Renaming the C# argument is harmless, but editing a string
            // breaks the binding.
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            // The two dates are passed exactly as given, including their time of day. Nothing here
            // checks that FromDate comes before ToDate, so any such rule belongs to the procedure.
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", typeof(global::System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", typeof(global::System.DateTime));
    
            // The procedure executes during this call. The returned ObjectResult reads its rows
            // from the open data reader and can be enumerated only once. A caller that needs the
            // rows twice, or after the context is disposed, should copy them first, for example
            // with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetCollectionReport_Result>("pGetCollectionReport1", companyIdParameter, userOIDParameter, orgOIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Takes the same five filters and builds the same parameters as pGetCollectionReport1, but
        /// targets the "GetCollection" import through the non-generic ExecuteFunction. That
        /// overload returns an int and hands back no rows, so use the method above when report data
        /// is needed.
        /// </summary>
        public virtual int GetCollection(Nullable<int> companyId, Nullable<int> userOID, Nullable<int> orgOID, Nullable<global::System.DateTime> fromDate, Nullable<global::System.DateTime> toDate)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", typeof(global::System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", typeof(global::System.DateTime));
    
            // The int returned here is what ExecuteFunction reports for a non-query. It is the
            // rows-affected figure the database gives back, not a count of matching records.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetCollection", companyIdParameter, userOIDParameter, orgOIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Calls "pAGetCompanyByRegion" with a coordinate pair and an organization id. The result
        /// type ObjectResult&lt;Nullable&lt;int&gt;&gt; means the import yields one scalar column.
        /// Each row therefore arrives as an int, or as null when the database value is NULL, and it
        /// must be read once like any ObjectResult.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> pAGetCompanyByRegion(Nullable<double> lat, Nullable<double> lng, Nullable<int> organzId)
        {
            // Latitude and longitude are sent as doubles without range checks. A null coordinate
            // becomes a double-typed NULL rather than zero, so a missing value is never treated as
            // the point 0,0 by this code.
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            var organzIdParameter = organzId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", organzId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("pAGetCompanyByRegion", latParameter, lngParameter, organzIdParameter);
        }
    
        /// <summary>
        /// Takes the same arguments and builds identical parameters as pAGetCompanyByRegion. It
        /// calls a different import, "PGetCompanyByRegion", and maps every row to
        /// PAGetCompanyByRegion_Result instead of a single nullable int. The two method names
        /// differ only in their leading letters, so check which one a caller binds to.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PAGetCompanyByRegion_Result> PGetCompanyByRegion(Nullable<double> lat, Nullable<double> lng, Nullable<int> organzId)
        {
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            var organzIdParameter = organzId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", organzId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PAGetCompanyByRegion_Result>("PGetCompanyByRegion", latParameter, lngParameter, organzIdParameter);
        }
    
        /// <summary>
        /// Runs "GetCurrentVehicleList" with six optional filters through the non-generic
        /// ExecuteFunction. The caller receives only the int that overload returns, not any vehicle
        /// rows the procedure may select.
        /// </summary>
        public virtual int GetCurrentVehicleList(Nullable<int> cartypeId, Nullable<int> driverStatus, Nullable<int> isBooked, Nullable<int> companyOId, Nullable<int> userOId, Nullable<int> iOrgOID)
        {
            // Parameter names for this import are written in lower camel case, such as
            // "cartypeId", "isBooked" and "iOrgOID". They must stay in the form the import
            // declares, even though similar ids elsewhere in this class use other casing.
            var cartypeIdParameter = cartypeId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("cartypeId", cartypeId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("cartypeId", typeof(int));
    
            var driverStatusParameter = driverStatus.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverStatus", driverStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverStatus", typeof(int));
    
            // isBooked is an int here, not a bool. Whatever values the procedure accepts are
            // passed through unchanged, and null becomes a NULL filter.
            var isBookedParameter = isBooked.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("isBooked", isBooked) :
                new System.Data.Entity.Core.Objects.ObjectParameter("isBooked", typeof(int));
    
            var companyOIdParameter = companyOId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyOId", companyOId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyOId", typeof(int));
    
            var userOIdParameter = userOId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOId", userOId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOId", typeof(int));
    
            var iOrgOIDParameter = iOrgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iOrgOID", iOrgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iOrgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetCurrentVehicleList", cartypeIdParameter, driverStatusParameter, isBookedParameter, companyOIdParameter, userOIdParameter, iOrgOIDParameter);
        }
    
        /// <summary>
        /// Runs "GetDriverFromDevice" as a non-query and returns only an int. GetDriverFromDevices
        /// further down takes the same two arguments and returns the rows as
        /// GetDriverFromDevice_Result, so choose between them by whether results are needed.
        /// </summary>
        public virtual int GetDriverFromDevice(string deviceOIDs, Nullable<int> companyId)
        {
            // String arguments are tested with != null because a string has no HasValue. An empty
            // string is not null and is sent as a value. Only a null reference produces a
            // string-typed NULL parameter.
            var deviceOIDsParameter = deviceOIDs != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DeviceOIDs", deviceOIDs) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DeviceOIDs", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetDriverFromDevice", deviceOIDsParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Runs "GetNearestVehicles" with a position, a car type and a company through the
        /// non-generic ExecuteFunction. Distances, ordering and the vehicles themselves stay inside
        /// the procedure, and the caller gets back just the int result.
        /// </summary>
        public virtual int GetNearestVehicles(Nullable<double> lat, Nullable<double> lng, Nullable<int> cartype, Nullable<int> companyId)
        {
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            // The car type is passed under the name "Cartype", which differs from "cartypeId" in
            // GetCurrentVehicleList. Each import keeps its own parameter names.
            var cartypeParameter = cartype.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Cartype", cartype) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Cartype", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetNearestVehicles", latParameter, lngParameter, cartypeParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Calls "PGetDriverStatusWise" with seven optional filters and maps the rows to
        /// PGetDriverStatusWise_Result. A null in any filter is forwarded as NULL, and no filter is
        /// validated or defaulted on the C# side.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetDriverStatusWise_Result> PGetDriverStatusWise(Nullable<int> driverStatus, Nullable<int> iSBooked, Nullable<global::System.DateTime> date, Nullable<int> iOID, Nullable<int> companyId, Nullable<int> orgOID, Nullable<int> groupOID)
        {
            var driverStatusParameter = driverStatus.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverStatus", driverStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverStatus", typeof(int));
    
            var iSBookedParameter = iSBooked.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISBooked", iSBooked) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISBooked", typeof(int));
    
            // A single Date is sent with its full DateTime value. Any trimming to a calendar day
            // would have to happen in the caller or the procedure, not here.
            var dateParameter = date.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Date", date) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Date", typeof(global::System.DateTime));
    
            var iOIDParameter = iOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iOID", iOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            // This import names its group parameter "groupOID" with a lower-case g, while
            // PGetVehicleStatusCountWise uses "GroupOID". Copying a parameter block between
            // methods must keep the name each import declares.
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetDriverStatusWise_Result>("PGetDriverStatusWise", driverStatusParameter, iSBookedParameter, dateParameter, iOIDParameter, companyIdParameter, orgOIDParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// Row-returning counterpart of GetDriverFromDevice. It builds the same DeviceOIDs and
        /// CompanyId parameters but calls "GetDriverFromDevices" and maps each row to
        /// GetDriverFromDevice_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverFromDevice_Result> GetDriverFromDevices(string deviceOIDs, Nullable<int> companyId)
        {
            // DeviceOIDs travels as one string parameter. Any splitting or parsing of its contents
            // happens in the procedure, and a null reference is sent as NULL.
            var deviceOIDsParameter = deviceOIDs != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DeviceOIDs", deviceOIDs) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DeviceOIDs", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverFromDevice_Result>("GetDriverFromDevices", deviceOIDsParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Takes the same filters as PGetDriverStatusWise except Date, and returns rows as
        /// PGetVehicleStatusCountWise_Result. The parameter order and names follow this import, not
        /// the other one.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetVehicleStatusCountWise_Result> PGetVehicleStatusCountWise(Nullable<int> driverStatus, Nullable<int> iSBooked, Nullable<int> iOID, Nullable<int> companyId, Nullable<int> orgOID, Nullable<int> groupOID)
        {
            var driverStatusParameter = driverStatus.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverStatus", driverStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverStatus", typeof(int));
    
            var iSBookedParameter = iSBooked.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ISBooked", iSBooked) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ISBooked", typeof(int));
    
            var iOIDParameter = iOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iOID", iOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetVehicleStatusCountWise_Result>("PGetVehicleStatusCountWise", driverStatusParameter, iSBookedParameter, iOIDParameter, companyIdParameter, orgOIDParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// Single-argument call to "pGetGroupVehDetail". A null groupOID is sent as an int-typed
        /// NULL, and the rows come back as pGetGroupVehDetail_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetGroupVehDetail_Result> pGetGroupVehDetail(Nullable<int> groupOID)
        {
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetGroupVehDetail_Result>("pGetGroupVehDetail", groupOIDParameter);
        }
    
        /// <summary>
        /// Builds the same single GroupOID parameter as pGetGroupVehDetail but targets the separate
        /// "pGetGroupVehDetailForAdmin" import with its own result type. The difference between the
        /// two lies entirely in those procedures.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetGroupVehDetailForAdmin_Result> pGetGroupVehDetailForAdmin(Nullable<int> groupOID)
        {
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetGroupVehDetailForAdmin_Result>("pGetGroupVehDetailForAdmin", groupOIDParameter);
        }
    
        /// <summary>
        /// Calls "pGetLiveVehDetail" for one vehicle id under the parameter name "vehicleOID".
        /// Passing null sends NULL instead of skipping the call.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetLiveVehDetail_Result> pGetLiveVehDetail(Nullable<int> vehicleOID)
        {
            var vehicleOIDParameter = vehicleOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleOID", vehicleOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetLiveVehDetail_Result>("pGetLiveVehDetail", vehicleOIDParameter);
        }
    
        /// <summary>
        /// Runs "PGetPanicDetailReport" through the non-generic ExecuteFunction, so it returns an
        /// int and no report rows. Its date parameters are named "fromDate" and "todate", not
        /// "FromDate" and "ToDate" as in pGetCollectionReport1.
        /// </summary>
        public virtual int PGetPanicDetailReport(Nullable<int> orgOID, Nullable<int> companyId, Nullable<int> groupOID, Nullable<global::System.DateTime> fromDate, Nullable<global::System.DateTime> todate)
        {
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(global::System.DateTime));
    
            // The upper bound is passed as given. No adjustment is made to include the whole last
            // day, so a DateTime at midnight reaches the procedure as midnight.
            var todateParameter = todate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("todate", todate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("todate", typeof(global::System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PGetPanicDetailReport", orgOIDParameter, companyIdParameter, groupOIDParameter, fromDateParameter, todateParameter);
        }
    
        /// <summary>
        /// Calls "pGetUserGroup" with user, company, group, organization and role filters, and maps
        /// the rows to pGetUserGroup_Result. pGetUserList and pGetUserLogin below build the same
        /// five parameters and differ only in the import called and the result type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetUserGroup_Result> pGetUserGroup(Nullable<int> userOID, Nullable<int> iCompOID, Nullable<int> groupOID, Nullable<int> orgOID, Nullable<int> roleID)
        {
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            var iCompOIDParameter = iCompOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", iCompOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var roleIDParameter = roleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RoleID", roleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RoleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetUserGroup_Result>("pGetUserGroup", userOIDParameter, iCompOIDParameter, groupOIDParameter, orgOIDParameter, roleIDParameter);
        }
    
        /// <summary>
        /// Same parameter set as pGetUserGroup, sent to "pGetUserList" and mapped to
        /// pGetUserList_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetUserList_Result> pGetUserList(Nullable<int> userOID, Nullable<int> iCompOID, Nullable<int> groupOID, Nullable<int> orgOID, Nullable<int> roleID)
        {
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            var iCompOIDParameter = iCompOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", iCompOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var roleIDParameter = roleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RoleID", roleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RoleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetUserList_Result>("pGetUserList", userOIDParameter, iCompOIDParameter, groupOIDParameter, orgOIDParameter, roleIDParameter);
        }
    
        /// <summary>
        /// Same parameter set again, sent to "pGetUserLogin" and mapped to pGetUserLogin_Result.
        /// Each row is read once from the open reader, as with the other ObjectResult methods.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetUserLogin_Result> pGetUserLogin(Nullable<int> userOID, Nullable<int> iCompOID, Nullable<int> groupOID, Nullable<int> orgOID, Nullable<int> roleID)
        {
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            var iCompOIDParameter = iCompOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", iCompOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GroupOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var roleIDParameter = roleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RoleID", roleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RoleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetUserLogin_Result>("pGetUserLogin", userOIDParameter, iCompOIDParameter, groupOIDParameter, orgOIDParameter, roleIDParameter);
        }
    
        /// <summary>
        /// A third call taking latitude, longitude and OrganzId. This one targets
        /// "pAGetCompanyRegion" and maps the rows to pAGetCompanyRegion_Result. It shares parameter
        /// names with the two company-by-region methods above but not their import or result type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pAGetCompanyRegion_Result> pAGetCompanyRegion(Nullable<double> lat, Nullable<double> lng, Nullable<int> organzId)
        {
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            var organzIdParameter = organzId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", organzId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAGetCompanyRegion_Result>("pAGetCompanyRegion", latParameter, lngParameter, organzIdParameter);
        }
    
        /// <summary>
        /// Calls "pGetTariffDetails" filtered by company and organization. A null in either is
        /// forwarded as NULL, and the rows map to pGetTariffDetails_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetTariffDetails_Result> pGetTariffDetails(Nullable<int> companyId, Nullable<int> orgOID)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetTariffDetails_Result>("pGetTariffDetails", companyIdParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// Runs "pGetDriverDeduction" as a non-query keyed by a mobile number string plus
        /// organization and company ids. It returns only the int that ExecuteFunction reports, so
        /// nothing the procedure selects is returned.
        /// </summary>
        public virtual int pGetDriverDeduction(string mobileNo, Nullable<int> organzId, Nullable<int> companyId)
        {
            // The mobile number is sent exactly as given, with no trimming or formatting. Only a
            // null reference becomes a NULL parameter.
            var mobileNoParameter = mobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", mobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", typeof(string));
    
            var organzIdParameter = organzId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", organzId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrganzId", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pGetDriverDeduction", mobileNoParameter, organzIdParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Calls "pGetDriverDetail" with free search text plus organization and company ids, and
        /// maps the rows to pGetDriverDetail_Result.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetDriverDetail_Result> pGetDriverDetail(string searchText, Nullable<int> oRGOID, Nullable<int> companyOID)
        {
            // The search text is passed through unchanged. Any matching rules, such as partial or
            // case-insensitive comparison, are applied by the procedure.
            var searchTextParameter = searchText != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SearchText", searchText) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SearchText", typeof(string));
    
            var oRGOIDParameter = oRGOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ORGOID", oRGOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ORGOID", typeof(int));
    
            var companyOIDParameter = companyOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyOID", companyOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyOID", typeof(int));
    
            // ObjectResult rows here map to pGetDriverDetail_Result by column name. A change to
            // the procedure's output columns must be matched in that result type, or reading the
            // rows will fail.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverDetail_Result>("pGetDriverDetail", searchTextParameter, oRGOIDParameter, companyOIDParameter);
        }
    }
}
