/*
 * Exposes database stored procedures as typed methods on the Entity Framework context. Each method
 * builds one ObjectParameter per argument, carrying the value when one is given and only the CLR
 * type when the argument is null. The parameters go to ObjectContext.ExecuteFunction, reached
 * through IObjectContextAdapter. Methods with a row type return an ObjectResult: the command runs
 * at once, and rows are materialised as the result is enumerated, a single time only. The rest
 * return the provider's affected-row count. Output values come back through ObjectParameter
 * objects that the caller creates and passes in.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {
        // Records a diagnostic row; out1 is the caller's output parameter.
        public virtual int add_test_params(string driverId, string pushToken, string bookingId, string message, string notes, System.Data.Entity.Core.Objects.ObjectParameter out1)
        {
            // Each argument follows the same rule. A non-null value becomes an ObjectParameter
            // carrying it. A null becomes a value-less ObjectParameter of the declared type, so
            // the procedure gets a typed database NULL and the call does not fail.
            var driverIdParameter = driverId != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverId", driverId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverId", typeof(string));
    
            // The type in the null branch must be the one the function import declares for
            // pushToken, here string. A mismatched type would make the typed NULL fail to bind.
            var pushTokenParameter = pushToken != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("pushToken", pushToken) :
                new System.Data.Entity.Core.Objects.ObjectParameter("pushToken", typeof(string));
    
            var bookingIdParameter = bookingId != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", typeof(string));
    
            var messageParameter = message != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("message", message) :
                new System.Data.Entity.Core.Objects.ObjectParameter("message", typeof(string));
    
            var notesParameter = notes != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("notes", notes) :
                new System.Data.Entity.Core.Objects.ObjectParameter("notes", typeof(string));
    
            // The non-generic ExecuteFunction returns an int, the affected-row count the provider
            // reports. out1 must be an ObjectParameter the caller built with the procedure's
            // parameter name and a type, and its Value can be read after this returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("add_test_params", driverIdParameter, pushTokenParameter, bookingIdParameter, messageParameter, notesParameter, out1);
        }
    
        // Returns one row with the OID of the new landmark.
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<long>> AddCompanyLandmarkOnMap(string placeName, string lat, string lng, Nullable<int> companyId, Nullable<int> orgId)
        {
            // placeName, lat and lng are strings, so coordinates reach the procedure as the exact
            // text the caller gave. No number formatting or culture conversion happens in this
            // method.
            var placeNameParameter = placeName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("placeName", placeName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("placeName", typeof(string));
    
            var latParameter = lat != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("lat", typeof(string));
    
            var lngParameter = lng != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("lng", typeof(string));
    
            // A Nullable<int> that has a value boxes to a plain int, so the ObjectParameter takes
            // Int32 from the value itself. Only the empty case needs typeof(int) to give the NULL
            // the same type.
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // CustomerSiteServices.AddCompanyLandmarksOnMap parses both companyID and orgId with
            // Convert.ToInt32, the same Int32 type this parameter carries.
            var orgIdParameter = orgId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgId", orgId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgId", typeof(int));
    
            // The element type is Nullable<long>, so a NULL in the returned column yields null
            // instead of throwing. The ObjectResult can be read once, so take the value with
            // FirstOrDefault or similar and keep it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("AddCompanyLandmarkOnMap", placeNameParameter, latParameter, lngParameter, companyIdParameter, orgIdParameter);
        }
    
        /// <summary>
        /// Takes six optional filters, and each null one reaches the procedure as a typed NULL, so
        /// what a missing filter means is decided in the database. Two calls that differ only in
        /// passing null or 0 for districtId send different values.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<CustomerAppBookings_Result> CustomerAppBookings(string bookingStatus, Nullable<System.DateTime> dayDate, Nullable<int> companyId, Nullable<int> districtId, Nullable<int> userId, Nullable<int> serviceType)
        {
            var bookingStatusParameter = bookingStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingStatus", bookingStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingStatus", typeof(string));
    
            // dayDate keeps its full time of day: nothing here truncates it to midnight, and its
            // DateTimeKind is not converted.
            var dayDateParameter = dayDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("dayDate", dayDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("dayDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(int));
    
            // serviceType is an int code sent as given; the null branch still types it as int, so
            // the procedure sees an int NULL.
            var serviceTypeParameter = serviceType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("serviceType", serviceType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("serviceType", typeof(int));
    
            // The command runs when ExecuteFunction is called. Rows become
            // CustomerAppBookings_Result objects only as the ObjectResult is enumerated, and a
            // second enumeration throws InvalidOperationException.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CustomerAppBookings_Result>("CustomerAppBookings", bookingStatusParameter, dayDateParameter, companyIdParameter, districtIdParameter, userIdParameter, serviceTypeParameter);
        }
    
        /// <summary>
        /// bookingId is Nullable&lt;int&gt; here but Nullable&lt;long&gt; in GetBookingRoute below.
        /// An id such as 2147483648 fits only the latter, and passing it here does not compile
        /// without a narrowing cast.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBookingBasicDetailsById_Result> GetBookingBasicDetailsById(Nullable<int> bookingId)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", typeof(int));
    
            // A null bookingId still executes the procedure with an int-typed NULL, so the caller
            // gets whatever rows the procedure yields for NULL rather than an exception.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBookingBasicDetailsById_Result>("GetBookingBasicDetailsById", bookingIdParameter);
        }
    
        /// <summary>
        /// The booking id is Int64, the same type CustomerSiteServices.GetBookingRoute produces
        /// with Convert.ToInt64.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBookingRoute_Result> GetBookingRoute(Nullable<long> bookingId)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", typeof(long));
    
            // Copy the rows with ToList if they are needed more than once, since this ObjectResult
            // throws on a second enumeration.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBookingRoute_Result>("GetBookingRoute", bookingIdParameter);
        }
    
        /// <summary>
        /// The current time is an argument, so the caller chooses the instant that is sent, and its
        /// DateTimeKind is not changed. A null sends a DateTime-typed NULL in its place.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBookingWithNoCarsAvailable_Result> GetBookingWithNoCarsAvailable(Nullable<System.DateTime> currentDateTime, Nullable<int> userOID)
        {
            var currentDateTimeParameter = currentDateTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("currentDateTime", currentDateTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("currentDateTime", typeof(System.DateTime));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBookingWithNoCarsAvailable_Result>("GetBookingWithNoCarsAvailable", currentDateTimeParameter, userOIDParameter);
        }
    
        /// <summary>
        /// Takes five arguments, with a string token passed beside userOID.
        /// CustomerSiteServices.GetCompanyDailyBookings parses its matching values into DateTime,
        /// Int32 and text before its business call.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompanyDailyBookings_Result> GetCompanyDailyBookings(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> userOID, string token)
        {
            // As a worked case, a null fromDate with a set toDate yields one DateTime-typed NULL
            // and one valued parameter, and the procedure still runs.
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            // A null token is sent as a string-typed NULL, not as an empty string. SQL comparisons
            // treat the two differently, so callers should not mix them up.
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("token", typeof(string));
    
            // ExecuteFunction matches each ObjectParameter to the function import by its Name. The
            // literal names above must therefore match the imported parameter names exactly, and
            // renaming one breaks the call at run time, not at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompanyDailyBookings_Result>("GetCompanyDailyBookings", fromDateParameter, toDateParameter, companyIdParameter, userOIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// source is a free string passed beside token, and no set of allowed values is checked in
        /// this method.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompanyDashboardVehicles_Result> GetCompanyDashboardVehicles(Nullable<int> companyId, Nullable<int> userOID, string token, string source)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("token", typeof(string));
    
            var sourceParameter = source != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("source", source) :
                new System.Data.Entity.Core.Objects.ObjectParameter("source", typeof(string));
    
            // The returned ObjectResult keeps an open data reader until it is fully enumerated or
            // disposed, so consume it promptly or wrap it in using.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompanyDashboardVehicles_Result>("GetCompanyDashboardVehicles", companyIdParameter, userOIDParameter, tokenParameter, sourceParameter);
        }
    
        /// <summary>
        /// Only a company id goes in, and a null one still executes the procedure with an int-typed
        /// NULL.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompanyVehicleQSummary_Result> GetCompanyVehicleQSummary(Nullable<int> companyId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // Disposing this ObjectResult closes its reader even if not every row was read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompanyVehicleQSummary_Result>("GetCompanyVehicleQSummary", companyIdParameter);
        }
    
        /// <summary>
        /// driverOID is Int32 and both window ends are DateTime, the types
        /// CustomerSiteServices.GetDriverDailyRoute parses its three strings into.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverDailyRoute_Result> GetDriverDailyRoute(Nullable<int> driverOID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverOID", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            // toDate is sent with its time part intact, so a window ending at 00:00:00 stops at
            // the start of that day.
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverDailyRoute_Result>("GetDriverDailyRoute", driverOIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// companyId comes before landmarkId here, while GetDriversByDistinationRegion1 below takes
        /// the landmark first. Positional calls must follow each signature.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriversByDistance1_Result> GetDriversByDistance1(Nullable<int> companyId, Nullable<long> landmarkId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // landmarkId is Int64, the same type CustomerSiteServices.DeleteCompanyLandmarkOnMap
            // parses its landmark id into.
            var landmarkIdParameter = landmarkId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("landmarkId", landmarkId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("landmarkId", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriversByDistance1_Result>("GetDriversByDistance1", companyIdParameter, landmarkIdParameter);
        }
    
        /// <summary>
        /// landmarkOID comes first here. A call with its two arguments swapped compiles only if the
        /// landmark id is held in an int: an int widens into the Nullable&lt;long&gt; slot, but a
        /// long cannot narrow into the Nullable&lt;int&gt; one.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriversByDistinationRegion1_Result> GetDriversByDistinationRegion1(Nullable<long> landmarkOID, Nullable<int> companyId)
        {
            var landmarkOIDParameter = landmarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("landmarkOID", landmarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("landmarkOID", typeof(long));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriversByDistinationRegion1_Result>("GetDriversByDistinationRegion1", landmarkOIDParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Only companyId is passed. An ObjectResult yields rows in the order the procedure returns
        /// them, so any queue ordering comes from the database.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriversListByQOrder_Result> GetDriversListByQOrder(Nullable<int> companyId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriversListByQOrder_Result>("GetDriversListByQOrder", companyIdParameter);
        }
    
        /// <summary>
        /// Takes six filters, including currentDateTime and a token. Any subset may be null, and
        /// each missing one is sent as a NULL of its declared type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetLiveCustomerAppVehicles_Result> GetLiveCustomerAppVehicles(Nullable<int> companyId, Nullable<int> cityId, Nullable<int> carType, Nullable<System.DateTime> currentDateTime, Nullable<int> userId, string token)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var cityIdParameter = cityId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("cityId", cityId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("cityId", typeof(int));
    
            var carTypeParameter = carType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("carType", carType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("carType", typeof(int));
    
            // currentDateTime is passed through with its DateTimeKind unchanged, so a local and a
            // UTC time with the same clock reading send the same value.
            var currentDateTimeParameter = currentDateTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("currentDateTime", currentDateTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("currentDateTime", typeof(System.DateTime));
    
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(int));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetLiveCustomerAppVehicles_Result>("GetLiveCustomerAppVehicles", companyIdParameter, cityIdParameter, carTypeParameter, currentDateTimeParameter, userIdParameter, tokenParameter);
        }
    
        // The district is returned through the caller's output parameters districtOID and districtName.
        public virtual int GetPointDistrict(string lng, string lat, System.Data.Entity.Core.Objects.ObjectParameter districtOID, System.Data.Entity.Core.Objects.ObjectParameter districtName)
        {
            // Both coordinates are text, so callers pass strings such as "55.27" unparsed. lng is
            // built first to match the signature order.
            var lngParameter = lng != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("lng", typeof(string));
    
            var latParameter = lat != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("lat", typeof(string));
    
            // The int returned is the reported row count, not the district. districtOID and
            // districtName must be caller-made ObjectParameters named exactly that, with a type,
            // and their Value holds the procedure's output once this returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetPointDistrict", lngParameter, latParameter, districtOID, districtName);
        }
    
        /// <summary>
        /// Takes seven arguments, with userOID as Int64.
        /// CustomerSiteServices.GetTaxiOfficeBookingsReport parses its user id with
        /// Convert.ToInt64, the same type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetTaxiOfficeBookingsReport_Result> GetTaxiOfficeBookingsReport(string bookingStatus, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, string bookedBy, Nullable<long> userOID, string token)
        {
            var bookingStatusParameter = bookingStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingStatus", bookingStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingStatus", typeof(string));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // bookedBy is text, as CustomerSiteServices.GetTaxiOfficeBookingsReport also keeps it.
            var bookedByParameter = bookedBy != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookedBy", bookedBy) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookedBy", typeof(string));
    
            // The null branch uses typeof(long), the same type a present value boxes to. The
            // parameter is therefore Int64 whether or not a value is given, as every pair of
            // branches in this class is kept.
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(long));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTaxiOfficeBookingsReport_Result>("GetTaxiOfficeBookingsReport", bookingStatusParameter, fromDateParameter, toDateParameter, companyIdParameter, bookedByParameter, userOIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// The argument order is userId, token, fromDate, toDate, imeiNo, companyId, the same order
        /// CustomerSiteServices.GetAllTrips uses for its business call.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetTotalTripCollectionLevel3_Result> GetTotalTripCollectionLevel3(Nullable<int> userId, string token, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string imeiNo, Nullable<int> companyId)
        {
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(int));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("token", typeof(string));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            // imeiNo is text, so a device number with leading zeros keeps them.
            var imeiNoParameter = imeiNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("imeiNo", imeiNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("imeiNo", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTotalTripCollectionLevel3_Result>("GetTotalTripCollectionLevel3", userIdParameter, tokenParameter, fromDateParameter, toDateParameter, imeiNoParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Returns an int, the provider's affected-row count, rather than a result set. Of its six
        /// arguments, bookingId is Int64 and four are strings.
        /// </summary>
        public virtual int InsertAwardEntry(Nullable<long> bookingId, string driverName, Nullable<int> companyId, string imeiNo, string mobileNumber, string customerName)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", typeof(long));
    
            var driverNameParameter = driverName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverName", driverName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverName", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var imeiNoParameter = imeiNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("imeiNo", imeiNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("imeiNo", typeof(string));
    
            var mobileNumberParameter = mobileNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("mobileNumber", mobileNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("mobileNumber", typeof(string));
    
            // customerName and mobileNumber go through as text, so each can be null independently;
            // null sends a string-typed NULL.
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("customerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("customerName", typeof(string));
    
            // No output parameter is passed, so the int count is the only feedback this call
            // gives.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("InsertAwardEntry", bookingIdParameter, driverNameParameter, companyIdParameter, imeiNoParameter, mobileNumberParameter, customerNameParameter);
        }
    
        // The three counts come back through the caller's output parameters.
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_ChurnRate_Result> KPIs_ChurnRate(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string churnPeriod, System.Data.Entity.Core.Objects.ObjectParameter allCustomersCount, System.Data.Entity.Core.Objects.ObjectParameter remainingCustomersCount, System.Data.Entity.Core.Objects.ObjectParameter churnRate)
        {
            // allCustomersCount, remainingCustomersCount and churnRate are caller-owned
            // ObjectParameters. Their Values are set only after every row of the returned
            // ObjectResult has been read, so read or dispose the rows first and only then read the
            // three values.
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            // churnPeriod is a string passed as given; no period format is checked here.
            var churnPeriodParameter = churnPeriod != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("churnPeriod", churnPeriod) :
                new System.Data.Entity.Core.Objects.ObjectParameter("churnPeriod", typeof(string));
    
            // The four inputs are built here while the three outputs come from the caller, and all
            // seven go into one ExecuteFunction call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_ChurnRate_Result>("KPIs_ChurnRate", districtIdParameter, fromDateParameter, toDateParameter, churnPeriodParameter, allCustomersCount, remainingCustomersCount, churnRate);
        }
    
        /// <summary>
        /// Takes three filters, districtId and a fromDate/toDate range. KPIs_DailyDownloads,
        /// KPIs_MonthlyBookings and KPIs_MonthlyDownloads take the same three.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_DailyBookings_Result> KPIs_DailyBookings(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_DailyBookings_Result>("KPIs_DailyBookings", districtIdParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Builds its parameters exactly as KPIs_DailyBookings does; only the function name and the
        /// row type differ.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_DailyDownloads_Result> KPIs_DailyDownloads(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_DailyDownloads_Result>("KPIs_DailyDownloads", districtIdParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// hasBooking is Nullable&lt;int&gt;, not bool, so it is sent as an integer, and null sends
        /// an int-typed NULL.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_DownloadsDetails_Result> KPIs_DownloadsDetails(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> hasBooking)
        {
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var hasBookingParameter = hasBooking.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("hasBooking", hasBooking) :
                new System.Data.Entity.Core.Objects.ObjectParameter("hasBooking", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_DownloadsDetails_Result>("KPIs_DownloadsDetails", districtIdParameter, fromDateParameter, toDateParameter, hasBookingParameter);
        }
    
        /// <summary>
        /// bookingCount is an int passed beside the district and range. 0 and null are different
        /// inputs: 0 sends a value, while null sends a typed NULL.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_LoyalCustomers_Result> KPIs_LoyalCustomers(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> bookingCount)
        {
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var bookingCountParameter = bookingCount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingCount", bookingCount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingCount", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_LoyalCustomers_Result>("KPIs_LoyalCustomers", districtIdParameter, fromDateParameter, toDateParameter, bookingCountParameter);
        }
    
        /// <summary>
        /// Takes the same three parameters as KPIs_DailyBookings. The monthly and daily versions
        /// differ only in the function they call and the row type returned.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_MonthlyBookings_Result> KPIs_MonthlyBookings(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_MonthlyBookings_Result>("KPIs_MonthlyBookings", districtIdParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Mirrors KPIs_DailyDownloads with the monthly function name and the
        /// KPIs_MonthlyDownloads_Result row type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_MonthlyDownloads_Result> KPIs_MonthlyDownloads(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_MonthlyDownloads_Result>("KPIs_MonthlyDownloads", districtIdParameter, fromDateParameter, toDateParameter);
        }
    
        // The four counts come back through the caller's output parameters.
        public virtual System.Data.Entity.Core.Objects.ObjectResult<KPIs_ReturnedCustomers_Result> KPIs_ReturnedCustomers(Nullable<int> districtId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<System.DateTime> noBookingStartDate, Nullable<System.DateTime> returnedUntil, System.Data.Entity.Core.Objects.ObjectParameter allCustomersCount, System.Data.Entity.Core.Objects.ObjectParameter remainingCustomersCount, System.Data.Entity.Core.Objects.ObjectParameter churnRate, System.Data.Entity.Core.Objects.ObjectParameter returnedCustomersCount)
        {
            // Four caller-owned outputs follow five inputs. As with KPIs_ChurnRate, their Values
            // are set only after the ObjectResult has been fully enumerated or disposed.
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            // noBookingStartDate and returnedUntil are two more DateTime inputs beyond the
            // fromDate/toDate range, and each can be null on its own.
            var noBookingStartDateParameter = noBookingStartDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("noBookingStartDate", noBookingStartDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("noBookingStartDate", typeof(System.DateTime));
    
            var returnedUntilParameter = returnedUntil.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("returnedUntil", returnedUntil) :
                new System.Data.Entity.Core.Objects.ObjectParameter("returnedUntil", typeof(System.DateTime));
    
            // Sends nine parameters in one call: five built here and four supplied by the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<KPIs_ReturnedCustomers_Result>("KPIs_ReturnedCustomers", districtIdParameter, fromDateParameter, toDateParameter, noBookingStartDateParameter, returnedUntilParameter, allCustomersCount, remainingCustomersCount, churnRate, returnedCustomersCount);
        }
    
        /// <summary>
        /// Returns the provider's row-count int. The landmark id is Int64, the type
        /// CustomerSiteServices.DeleteCompanyLandmarkOnMap parses.
        /// </summary>
        public virtual int pDeleteCompanyLandmarkOnMap(Nullable<long> landmarkOID)
        {
            var landmarkOIDParameter = landmarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("landmarkOID", landmarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("landmarkOID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pDeleteCompanyLandmarkOnMap", landmarkOIDParameter);
        }
    
        /// <summary>
        /// Only orgOID is passed; this call has no company or city filter.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetAllCustomers_Result> pGetAllCustomers(Nullable<int> orgOID)
        {
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetAllCustomers_Result>("pGetAllCustomers", orgOIDParameter);
        }
    
        /// <summary>
        /// Takes companyId and orgId, the same pair CustomerSiteServices.GetCompanyLandmarksForMap
        /// parses into Int32.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetCompanyLandmarksForMap_Result> pGetCompanyLandmarksForMap(Nullable<int> companyId, Nullable<int> orgId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgIdParameter = orgId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgId", orgId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetCompanyLandmarksForMap_Result>("pGetCompanyLandmarksForMap", companyIdParameter, orgIdParameter);
        }
    
        /// <summary>
        /// companyId is a string here, unlike the Nullable&lt;int&gt; company ids of every other
        /// method in this class, so the null branch types it as string.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetDriverRegionsByCompany_Result> pGetDriverRegionsByCompany(string companyId)
        {
            var companyIdParameter = companyId != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(string));
    
            // The text goes through with no numeric check.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverRegionsByCompany_Result>("pGetDriverRegionsByCompany", companyIdParameter);
        }
    
        /// <summary>
        /// Takes three int filters, userOID, orgOID and companyId, and each can be null
        /// independently.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetDrivers_Result> pGetDrivers(Nullable<int> userOID, Nullable<int> orgOID, Nullable<int> companyId)
        {
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDrivers_Result>("pGetDrivers", userOIDParameter, orgOIDParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Same shape as pGetDrivers, but with groupOID in the first slot instead of userOID.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetgroup_Result> pGetgroup(Nullable<int> groupOID, Nullable<int> orgOID, Nullable<int> companyId)
        {
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetgroup_Result>("pGetgroup", groupOIDParameter, orgOIDParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Takes companyId, cityOID and orgOID. pGetLandmarksAutoCompleteResult below adds term and
        /// getInitList to these three.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetLandmarkDetails_Result> pGetLandmarkDetails(Nullable<int> companyId, Nullable<int> cityOID, Nullable<int> orgOID)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var cityOIDParameter = cityOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("cityOID", cityOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("cityOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetLandmarkDetails_Result>("pGetLandmarkDetails", companyIdParameter, cityOIDParameter, orgOIDParameter);
        }
    
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetLandmarksAutoCompleteResult_Result> pGetLandmarksAutoCompleteResult(Nullable<int> companyId, Nullable<int> cityOID, Nullable<int> orgOID, string term, Nullable<int> getInitList)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var cityOIDParameter = cityOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("cityOID", cityOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("cityOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            // term is sent exactly as given. A null term becomes a string-typed NULL, which is
            // distinct from an empty string.
            var termParameter = term != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("term", term) :
                new System.Data.Entity.Core.Objects.ObjectParameter("term", typeof(string));
    
            // getInitList is an int, not a bool, so the caller passes a number and the procedure
            // decides what each value means.
            var getInitListParameter = getInitList.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("getInitList", getInitList) :
                new System.Data.Entity.Core.Objects.ObjectParameter("getInitList", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetLandmarksAutoCompleteResult_Result>("pGetLandmarksAutoCompleteResult", companyIdParameter, cityOIDParameter, orgOIDParameter, termParameter, getInitListParameter);
        }
    
        /// <summary>
        /// The month, today, week and year bookings-for-chart methods all take fromDate, toDate,
        /// companyId and orgOID. Only the function name and the row type differ.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetmonthBookingsforchart_Result> PGetmonthBookingsforchart(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetmonthBookingsforchart_Result>("PGetmonthBookingsforchart", fromDateParameter, toDateParameter, companyIdParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// The month, today, week and year collection-detail methods add userOID and groupOID to
        /// the chart methods' four arguments. The six go in the order fromDate, toDate, userOID,
        /// companyId, orgOID, groupOID.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetmonthCollectionDetail_Result> PGetmonthCollectionDetail(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> userOID, Nullable<int> companyId, Nullable<int> orgOID, Nullable<int> groupOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetmonthCollectionDetail_Result>("PGetmonthCollectionDetail", fromDateParameter, toDateParameter, userOIDParameter, companyIdParameter, orgOIDParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// Takes the same four inputs as PGetmonthBookingsforchart; the period is chosen by which
        /// function is called, not by a parameter.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGettodayBookingsforchart_Result> PGettodayBookingsforchart(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGettodayBookingsforchart_Result>("PGettodayBookingsforchart", fromDateParameter, toDateParameter, companyIdParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// Takes the same six inputs as PGetMonthCollectionDetail and calls the today variant.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetTodayCollectionDetail_Result> PGetTodayCollectionDetail(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> userOID, Nullable<int> companyId, Nullable<int> orgOID, Nullable<int> groupOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetTodayCollectionDetail_Result>("PGetTodayCollectionDetail", fromDateParameter, toDateParameter, userOIDParameter, companyIdParameter, orgOIDParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// The week variant of the chart call: the range still comes from the fromDate and toDate
        /// arguments.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetweekBookingsforchart_Result> PGetweekBookingsforchart(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetweekBookingsforchart_Result>("PGetweekBookingsforchart", fromDateParameter, toDateParameter, companyIdParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// The week variant of the collection detail, with groupOID last as in its siblings.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetWeekCollectionDetail_Result> PGetWeekCollectionDetail(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> userOID, Nullable<int> companyId, Nullable<int> orgOID, Nullable<int> groupOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetWeekCollectionDetail_Result>("PGetWeekCollectionDetail", fromDateParameter, toDateParameter, userOIDParameter, companyIdParameter, orgOIDParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// The year variant: the caller's fromDate and toDate are still sent, so the range comes
        /// from them, not from the method name alone.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetyearBookingsforchart_Result> PGetyearBookingsforchart(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetyearBookingsforchart_Result>("PGetyearBookingsforchart", fromDateParameter, toDateParameter, companyIdParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// The year variant of the collection detail; its six parameters match
        /// PGetmonthCollectionDetail one for one.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<PGetyearCollectionDetail_Result> PGetyearCollectionDetail(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> userOID, Nullable<int> companyId, Nullable<int> orgOID, Nullable<int> groupOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetyearCollectionDetail_Result>("PGetyearCollectionDetail", fromDateParameter, toDateParameter, userOIDParameter, companyIdParameter, orgOIDParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// Takes four filters in the order companyId, groupOID, orgOID, roleID, which differs from
        /// pGetgroup's groupOID-first order, so positional calls must follow each signature.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetUser_Result> pGetUser(Nullable<int> companyId, Nullable<int> groupOID, Nullable<int> orgOID, Nullable<int> roleID)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", groupOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("groupOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("orgOID", typeof(int));
    
            var roleIDParameter = roleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("roleID", roleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("roleID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetUser_Result>("pGetUser", companyIdParameter, groupOIDParameter, orgOIDParameter, roleIDParameter);
        }
    
        // Writes the recipient rows of one batch to user_notifications.
        public virtual int prepare_notifications(Nullable<int> cityId, string type, string title, string msg, string mobile, string batchNo, string platform, string appCode)
        {
            // cityId is the only nullable int. The other seven arguments are strings, batchNo
            // among them, so a numeric batch number must be formatted by the caller.
            var cityIdParameter = cityId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("cityId", cityId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("cityId", typeof(int));
    
            var typeParameter = type != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("type", type) :
                new System.Data.Entity.Core.Objects.ObjectParameter("type", typeof(string));
    
            var titleParameter = title != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("title", title) :
                new System.Data.Entity.Core.Objects.ObjectParameter("title", typeof(string));
    
            var msgParameter = msg != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("msg", msg) :
                new System.Data.Entity.Core.Objects.ObjectParameter("msg", typeof(string));
    
            var mobileParameter = mobile != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("mobile", mobile) :
                new System.Data.Entity.Core.Objects.ObjectParameter("mobile", typeof(string));
    
            var batchNoParameter = batchNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("batchNo", batchNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("batchNo", typeof(string));
    
            var platformParameter = platform != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("platform", platform) :
                new System.Data.Entity.Core.Objects.ObjectParameter("platform", typeof(string));
    
            var appCodeParameter = appCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("appCode", appCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("appCode", typeof(string));
    
            // Takes eight inputs and no output parameter; the int returned is the provider's
            // affected-row count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("prepare_notifications", cityIdParameter, typeParameter, titleParameter, msgParameter, mobileParameter, batchNoParameter, platformParameter, appCodeParameter);
        }
    
        /// <summary>
        /// fromDate and toDate are strings here, not DateTime. The text is sent unchanged and the
        /// database reads its format, so this process's culture settings play no part.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pSelectVehicleDailyRoute_Result> pSelectVehicleDailyRoute(string fromDate, string toDate, string vehicle, Nullable<int> companyId)
        {
            var fromDateParameter = fromDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(string));
    
            var toDateParameter = toDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(string));
    
            // vehicle is text, so no id parsing happens here.
            var vehicleParameter = vehicle != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicle", vehicle) :
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicle", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pSelectVehicleDailyRoute_Result>("pSelectVehicleDailyRoute", fromDateParameter, toDateParameter, vehicleParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Adds an Int64 tripId to the pSelectVehicleDailyRoute inputs, between vehicle and
        /// companyId, while the dates stay strings.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pSelectVehicleDailyRouteByTrip_Result> pSelectVehicleDailyRouteByTrip(string fromDate, string toDate, string vehicle, Nullable<long> tripId, Nullable<int> companyId)
        {
            var fromDateParameter = fromDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(string));
    
            var toDateParameter = toDate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(string));
    
            var vehicleParameter = vehicle != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicle", vehicle) :
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicle", typeof(string));
    
            var tripIdParameter = tripId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("tripId", tripId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("tripId", typeof(long));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // Returns pSelectVehicleDailyRouteByTrip_Result rows. Like every ObjectResult here, it
            // can be read once and holds its reader open until finished or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pSelectVehicleDailyRouteByTrip_Result>("pSelectVehicleDailyRouteByTrip", fromDateParameter, toDateParameter, vehicleParameter, tripIdParameter, companyIdParameter);
        }
    }
}
