/*
 * Gives callers typed C# methods for database functions through an Entity Framework 6 DbContext
 * partial class. Each method follows the same steps. First it turns every argument into a named
 * ObjectParameter, either holding the value or holding only a type when the argument is null. Then
 * it reaches the ObjectContext under the DbContext and calls ExecuteFunction with the function
 * name and those parameters. Most methods return an ObjectResult of a result-row type. One returns
 * an int, and one also passes through a caller-supplied ObjectParameter. No method shares state
 * with another beyond the context instance itself, so the methods can be called in any order.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Marked virtual, like every method here, so a derived context or test double can override
        /// it without touching the database. The parameter name strings (userId, TokenID,
        /// customerMobileNo, providedNumber, DriverMobileNo, callcenterId) must match the function
        /// import's parameter names in the model, including their casing. Renaming the C# argument
        /// is harmless, but changing one of those strings breaks the mapping.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverCustomerBasicInfo_Result> GetDriverCustomerBasicInfo(Nullable<long> userId, string tokenID, string customerMobileNo, string providedNumber, string driverMobileNo, Nullable<int> callcenterId)
        {
            // A null argument cannot become a value parameter, so the type-only constructor is
            // used instead. It declares the parameter as long with no value, and the function
            // receives a database NULL. For example, userId = 42 yields a parameter valued 42,
            // while userId = null yields an untyped-value parameter of type long.
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(long));

            // Reference-type arguments are tested with != null rather than HasValue. An empty
            // string is not null, so it is sent as a value, not as NULL.
            var tokenIDParameter = tokenID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", tokenID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", typeof(string));

            var customerMobileNoParameter = customerMobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("customerMobileNo", customerMobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("customerMobileNo", typeof(string));

            var providedNumberParameter = providedNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("providedNumber", providedNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("providedNumber", typeof(string));

            // The three string arguments customerMobileNo, providedNumber and DriverMobileNo are
            // each sent independently. Passing null for any of them sends NULL for that one only.
            var driverMobileNoParameter = driverMobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverMobileNo", driverMobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverMobileNo", typeof(string));

            var callcenterIdParameter = callcenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", callcenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", typeof(int));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is the way to
            // reach its ObjectContext. ExecuteFunction<T> maps each returned row onto
            // GetDriverCustomerBasicInfo_Result. The ObjectResult it returns can be enumerated
            // only once, so callers that need the rows twice should materialise them, for example
            // with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverCustomerBasicInfo_Result>("GetDriverCustomerBasicInfo", userIdParameter, tokenIDParameter, customerMobileNoParameter, providedNumberParameter, driverMobileNoParameter, callcenterIdParameter);
        }
    
        /// <summary>
        /// Takes the same userId, TokenID and callcenterId trio as the basic-info call. However, it
        /// identifies the two parties by customerOID and DriverOID strings rather than by mobile
        /// numbers.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverCustomerLastTransactions_Result> GetDriverCustomerLastTransactions(Nullable<long> userId, string tokenID, string customerOID, string driverOID, Nullable<int> callcenterId)
        {
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", tokenID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", typeof(string));

            // customerOID and DriverOID are strings here. A null for either is sent as a typed
            // string NULL, not omitted.
            var customerOIDParameter = customerOID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("customerOID", customerOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("customerOID", typeof(string));

            var driverOIDParameter = driverOID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(string));

            var callcenterIdParameter = callcenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", callcenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", typeof(int));
    
            // The parameter order in this call matches the method signature. The returned
            // ObjectResult is single-pass, like every ObjectResult returned here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverCustomerLastTransactions_Result>("GetDriverCustomerLastTransactions", userIdParameter, tokenIDParameter, customerOIDParameter, driverOIDParameter, callcenterIdParameter);
        }
    
        /// <summary>
        /// Has the same argument list and parameter names as GetDriverCustomerLastTransactions.
        /// Only the function name and the row type GetDriverCustomerLastTrips_Result differ, so a
        /// change to one parameter list likely needs the same change in the other.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverCustomerLastTrips_Result> GetDriverCustomerLastTrips(Nullable<long> userId, string tokenID, string customerOID, string driverOID, Nullable<int> callcenterId)
        {
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", tokenID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", typeof(string));

            var customerOIDParameter = customerOID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("customerOID", customerOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("customerOID", typeof(string));

            var driverOIDParameter = driverOID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(string));

            var callcenterIdParameter = callcenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", callcenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", typeof(int));
    
            // Rows are materialised as GetDriverCustomerLastTrips_Result when the ObjectResult is
            // enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverCustomerLastTrips_Result>("GetDriverCustomerLastTrips", userIdParameter, tokenIDParameter, customerOIDParameter, driverOIDParameter, callcenterIdParameter);
        }
    
        /// <summary>
        /// Unlike the three calls above, driverOID is a nullable int here and the token parameter
        /// is named Token, not TokenID. Callers cannot pass the string driver key used by the trips
        /// and transactions calls.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverDailyProgress_Result> GetDriverDailyProgress(Nullable<int> driverOID, Nullable<System.DateTime> dayDate, string token)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverOID", typeof(int));

            // dayDate is sent as a full DateTime including its time part. For example, passing a
            // value with a non-midnight time sends that time too. Any trimming to a day happens
            // only if the caller or the database function does it.
            var dayDateParameter = dayDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("dayDate", dayDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("dayDate", typeof(System.DateTime));

            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            // Three parameters are passed, in signature order: driverOID, dayDate, Token.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverDailyProgress_Result>("GetDriverDailyProgress", driverOIDParameter, dayDateParameter, tokenParameter);
        }
    
        /// <summary>
        /// Returns int instead of an ObjectResult because it uses the non-generic ExecuteFunction.
        /// That overload returns the affected-row count the command reports, so no rows are mapped
        /// back to the caller.
        /// </summary>
        public virtual int GetDriverMessagesForCompany(Nullable<int> companyId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            // The non-generic ExecuteFunction overload is used here. The function call runs
            // immediately, and only its affected-row count comes back.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetDriverMessagesForCompany", companyIdParameter);
        }
    
        /// <summary>
        /// Takes no arguments, so no ObjectParameter objects are built. The function name is the
        /// only input.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverMessagesTypes_Result> GetDriverMessagesTypes()
        {
            // The only call in the class that passes no parameters to ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverMessagesTypes_Result>("GetDriverMessagesTypes");
        }
    
        /// <summary>
        /// Returns ObjectResult&lt;Nullable&lt;int&gt;&gt;, a sequence of scalar values rather than
        /// a row type. A typical caller reads the first element, which can itself be null.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> GetDriverOID(Nullable<int> companyId, string iMEIno)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            // For example, GetDriverOID(5, null) sends CompanyId = 5 and IMEIno as a typed string
            // NULL. GetDriverOID(null, null) sends NULL for both.
            var iMEInoParameter = iMEIno != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEIno", iMEIno) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEIno", typeof(string));
    
            // Nullable<int> as the element type lets a database NULL in the result come back as
            // null instead of failing conversion.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDriverOID", companyIdParameter, iMEInoParameter);
        }
    
        /// <summary>
        /// Argument order is companyID then landmarkID. The region variant below takes them in the
        /// reverse order, so callers switching between the two must swap their arguments.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriversByDistance2_Result> GetDriversByDistance2(Nullable<int> companyID, Nullable<long> landmarkID)
        {
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));

            // LandmarkID is a long, wider than the int CompanyID.
            var landmarkIDParameter = landmarkID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LandmarkID", landmarkID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LandmarkID", typeof(long));
    
            // Rows map to GetDriversByDistance2_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriversByDistance2_Result>("GetDriversByDistance2", companyIDParameter, landmarkIDParameter);
        }
    
        /// <summary>
        /// Takes landmarkOID first and companyID second, the reverse of GetDriversByDistance2.
        /// Passing (companyId, landmarkId) positionally here would compile only if the values fit
        /// both types, and would then send them to the wrong parameters.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriversByDistinationRegion2_Result> GetDriversByDistinationRegion2(Nullable<long> landmarkOID, Nullable<int> companyID)
        {
            var landmarkOIDParameter = landmarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LandmarkOID", landmarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LandmarkOID", typeof(long));

            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
    
            // The parameter order in the call follows this method's own signature: LandmarkOID,
            // then CompanyID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriversByDistinationRegion2_Result>("GetDriversByDistinationRegion2", landmarkOIDParameter, companyIDParameter);
        }
    
        /// <summary>
        /// The widest string-plus-id filter in this class, with seven arguments. Each null argument
        /// becomes a typed NULL independently, so a caller can leave any combination of
        /// locationName, cityId, usertype, callcenterId or enterpriseId empty.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetEnterpriseAndPublicPointList_Result> GetEnterpriseAndPublicPointList(string locationName, Nullable<int> cityId, Nullable<long> userId, string tokenID, string usertype, Nullable<int> callcenterId, Nullable<int> enterpriseId)
        {
            // A null locationName is sent as NULL, while an empty string is sent as an
            // empty-string value. The two can behave differently in the database function.
            var locationNameParameter = locationName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("locationName", locationName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("locationName", typeof(string));

            var cityIdParameter = cityId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("cityId", cityId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("cityId", typeof(int));

            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userId", typeof(long));

            var tokenIDParameter = tokenID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", tokenID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", typeof(string));

            var usertypeParameter = usertype != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("usertype", usertype) :
                new System.Data.Entity.Core.Objects.ObjectParameter("usertype", typeof(string));

            var callcenterIdParameter = callcenterId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", callcenterId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("callcenterId", typeof(int));

            // enterpriseId is int, while userId above is long. Both keep their declared type even
            // when the value is null.
            var enterpriseIdParameter = enterpriseId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("enterpriseId", enterpriseId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("enterpriseId", typeof(int));
    
            // All seven parameters are passed in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEnterpriseAndPublicPointList_Result>("GetEnterpriseAndPublicPointList", locationNameParameter, cityIdParameter, userIdParameter, tokenIDParameter, usertypeParameter, callcenterIdParameter, enterpriseIdParameter);
        }
    
        /// <summary>
        /// The parameter names serachName and serachNumber are used exactly as spelled. They must
        /// match the names in the model's function import, so correcting the spelling here alone
        /// would break the call.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetEnterpriseCompanyEmployees_Result> GetEnterpriseCompanyEmployees(Nullable<long> userID, string token, Nullable<int> enterpriseCustomerId, string serachName, string serachNumber)
        {
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userID", typeof(long));

            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));

            // enterpriseCustomerId is a nullable int. Null sends a typed int NULL.
            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("enterpriseCustomerId", enterpriseCustomerId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("enterpriseCustomerId", typeof(int));

            var serachNameParameter = serachName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("serachName", serachName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("serachName", typeof(string));

            var serachNumberParameter = serachNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("serachNumber", serachNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("serachNumber", typeof(string));
    
            // Rows map to GetEnterpriseCompanyEmployees_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEnterpriseCompanyEmployees_Result>("GetEnterpriseCompanyEmployees", userIDParameter, tokenParameter, enterpriseCustomerIdParameter, serachNameParameter, serachNumberParameter);
        }
    
        /// <summary>
        /// Combines a booking DateTime, district and car-type ids, a coordinate pair and a user id.
        /// The coordinates are sent as Lat and Lng with capital letters.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetExcptionList_Result> GetExcptionList(Nullable<System.DateTime> bookDate, Nullable<int> districtId, Nullable<int> carType, Nullable<double> lat, Nullable<double> lng, Nullable<long> userID)
        {
            var bookDateParameter = bookDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", bookDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", typeof(System.DateTime));

            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("districtId", typeof(int));

            var carTypeParameter = carType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("carType", carType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("carType", typeof(int));

            // lat and lng are sent as doubles exactly as given. No range check happens here, so
            // any double, including one outside normal latitude bounds, reaches the database
            // function.
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));

            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));
    
            // The order passed is bookDate, districtId, carType, Lat, Lng, UserID.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetExcptionList_Result>("GetExcptionList", bookDateParameter, districtIdParameter, carTypeParameter, latParameter, lngParameter, userIDParameter);
        }
    
        /// <summary>
        /// Takes lng before lat, while GetExcptionList and GetNearByVehicle take lat first or pass
        /// Lat before Lng. A caller copying arguments across these methods must swap the
        /// coordinates. The parameter names here are lowercase lng and lat.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetFixedDestinationsList_Result> GetFixedDestinationsList(Nullable<double> lng, Nullable<double> lat, Nullable<long> userID, string token)
        {
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("lng", typeof(double));

            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("lat", typeof(double));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userID", typeof(long));

            // The token goes out under the name Token. Null sends a typed string NULL.
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            // The order passed is lng, lat, userID, Token, matching the signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetFixedDestinationsList_Result>("GetFixedDestinationsList", lngParameter, latParameter, userIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// All six arguments are nullable ints and each is converted independently. For example,
        /// passing only companyId = 3 and carType = 1 sends 3 and 1, with NULL for
        /// discountPromoCodeId, fixedDestinationOID, DistrictOID and DriverOID.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetMinistryTariff_Result> GetMinistryTariff(Nullable<int> companyId, Nullable<int> discountPromoCodeId, Nullable<int> fixedDestinationOID, Nullable<int> districtOID, Nullable<int> carType, Nullable<int> driverOID)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));

            var discountPromoCodeIdParameter = discountPromoCodeId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("discountPromoCodeId", discountPromoCodeId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("discountPromoCodeId", typeof(int));

            var fixedDestinationOIDParameter = fixedDestinationOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fixedDestinationOID", fixedDestinationOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fixedDestinationOID", typeof(int));

            // Parameter names mix casing (companyId, DistrictOID, CarType), and each must match
            // the model exactly.
            var districtOIDParameter = districtOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DistrictOID", districtOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DistrictOID", typeof(int));

            var carTypeParameter = carType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CarType", carType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CarType", typeof(int));

            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
    
            // Rows map to GetMinistryTariff_Result, read once when enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetMinistryTariff_Result>("GetMinistryTariff", companyIdParameter, discountPromoCodeIdParameter, fixedDestinationOIDParameter, districtOIDParameter, carTypeParameter, driverOIDParameter);
        }
    
        /// <summary>
        /// Takes a bookDate plus a coordinate pair ordered lng then lat in the signature. Lng is
        /// also sent before Lat in the call.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetNearByDriversByRank_Result> GetNearByDriversByRank(Nullable<System.DateTime> bookDate, Nullable<double> lng, Nullable<double> lat, Nullable<int> carType)
        {
            var bookDateParameter = bookDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", bookDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", typeof(System.DateTime));

            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));

            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));

            // carType is sent as CarType. Null sends a typed int NULL.
            var carTypeParameter = carType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CarType", carType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CarType", typeof(int));
    
            // The order passed is bookDate, Lng, Lat, CarType.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNearByDriversByRank_Result>("GetNearByDriversByRank", bookDateParameter, lngParameter, latParameter, carTypeParameter);
        }
    
        /// <summary>
        /// The only method that takes an ObjectParameter from the caller, isValidTaken, and passes
        /// it through unchanged as the last argument. The caller must build it with the name the
        /// function import expects. Output values in EF become readable on that parameter only
        /// after the returned ObjectResult has been fully read.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetNearByVehicle_Result> GetNearByVehicle(Nullable<double> lat, Nullable<double> lng, Nullable<int> cartype, Nullable<int> companyId, Nullable<System.TimeSpan> bookTime, Nullable<System.DateTime> bookDate, Nullable<long> userID, string token, Nullable<int> districtId, Nullable<bool> isOrgnizationBooking, Nullable<bool> getPushToken, System.Data.Entity.Core.Objects.ObjectParameter isValidTaken)
        {
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));

            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));

            var cartypeParameter = cartype.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Cartype", cartype) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Cartype", typeof(int));

            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            // bookTime is a TimeSpan and bookDate is a DateTime, sent as two separate parameters.
            // Combining them into one value is left to the database function.
            var bookTimeParameter = bookTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookTime", bookTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookTime", typeof(System.TimeSpan));

            var bookDateParameter = bookDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", bookDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", typeof(System.DateTime));

            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));

            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));

            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DistrictId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DistrictId", typeof(int));

            // Nullable bool flags follow the same rule as numbers: null sends a typed bool NULL
            // rather than false.
            var isOrgnizationBookingParameter = isOrgnizationBooking.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("isOrgnizationBooking", isOrgnizationBooking) :
                new System.Data.Entity.Core.Objects.ObjectParameter("isOrgnizationBooking", typeof(bool));

            // GetPushToken is the second bool flag. Like isOrgnizationBooking, it is sent as NULL
            // when not supplied.
            var getPushTokenParameter = getPushToken.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("GetPushToken", getPushToken) :
                new System.Data.Entity.Core.Objects.ObjectParameter("GetPushToken", typeof(bool));
    
            // Twelve parameters are passed: the eleven built above in signature order, then
            // isValidTaken exactly as the caller supplied it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNearByVehicle_Result>("GetNearByVehicle", latParameter, lngParameter, cartypeParameter, companyIdParameter, bookTimeParameter, bookDateParameter, userIDParameter, tokenParameter, districtIdParameter, isOrgnizationBookingParameter, getPushTokenParameter, isValidTaken);
        }
    
        /// <summary>
        /// A date-range report filtered by company, vehicle, driver and notification ids. Any id
        /// left null is sent as a typed int NULL.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetNotificationsReportDetailed_Result> GetNotificationsReportDetailed(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> vehicleId, Nullable<int> driverId, Nullable<int> notificationId)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));

            // fromDate and toDate are sent as given. Nothing here checks that fromDate is not
            // after toDate.
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));

            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));

            var vehicleIdParameter = vehicleId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleId", vehicleId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleId", typeof(int));

            var driverIdParameter = driverId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverId", driverId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverId", typeof(int));

            var notificationIdParameter = notificationId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("notificationId", notificationId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("notificationId", typeof(int));
    
            // Rows map to GetNotificationsReportDetailed_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNotificationsReportDetailed_Result>("GetNotificationsReportDetailed", fromDateParameter, toDateParameter, companyIdParameter, vehicleIdParameter, driverIdParameter, notificationIdParameter);
        }
    
        /// <summary>
        /// Takes the same fromDate, toDate and companyId parameter names as the detailed report,
        /// but without the vehicle, driver and notification filters.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetNotificationsReportSummery_Result> GetNotificationsReportSummery(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId)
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
    
            // Rows map to GetNotificationsReportSummery_Result. Like every ObjectResult here, it
            // can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNotificationsReportSummery_Result>("GetNotificationsReportSummery", fromDateParameter, toDateParameter, companyIdParameter);
        }
    }
}
