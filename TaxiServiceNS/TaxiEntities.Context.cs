/*
 * Wraps named database function imports of the Entity Framework model as typed C# methods on the
 * context, one method per import. Each method turns its arguments into ObjectParameter objects,
 * giving a null argument a typed placeholder that reaches the database as NULL, and hands them to
 * ObjectContext.ExecuteFunction in a fixed order. Procedures with no row result return an int
 * affected-row count, and their output values come back through ObjectParameter objects that the
 * caller creates and reads afterwards. Procedures with row results return an ObjectResult that
 * streams rows mapped to a result class. No method keeps state between calls beyond the context
 * itself.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;

    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Builds five input parameters and runs the "UpdateDriverProfileByDriver" import. The
        /// caller creates opResult, which goes into the call unchanged between driverPhoneNo and
        /// Token, and reads its Value once the method returns. The int returned is the affected-row
        /// count from ExecuteFunction, not opResult.
        /// </summary>
        public virtual int UpdateDriverProfileByDriver(Nullable<int> driverOID, Nullable<int> companyId, string driverName, string driverPhoneNo, ObjectParameter opResult, string token)
        {
            // Every parameter below follows one rule: a value gives a parameter carrying that
            // value, and null gives a parameter with only a type, whose Value stays null and
            // reaches the database as NULL. For example, driverOID = 42 gives DriverOID = 42 typed
            // Int32, and driverOID = null gives DriverOID typed Int32 with no value. The typed
            // form is needed because a bare null carries no CLR type for the provider to map.
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            // The parameter name string is sent exactly as written here, in lower camel case,
            // while the neighbouring names start with a capital, so a rename must keep the string
            // in step with the function import's parameter name.
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var driverNameParameter = driverName != null ?
                new ObjectParameter("driverName", driverName) :
                new ObjectParameter("driverName", typeof(string));
    
            var driverPhoneNoParameter = driverPhoneNo != null ?
                new ObjectParameter("driverPhoneNo", driverPhoneNo) :
                new ObjectParameter("driverPhoneNo", typeof(string));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            // DbContext exposes its ObjectContext only through the explicit IObjectContextAdapter
            // interface, which is why every method here casts this before calling ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateDriverProfileByDriver", driverOIDParameter, companyIdParameter, driverNameParameter, driverPhoneNoParameter, opResult, tokenParameter);
        }
    
        /// <summary>
        /// Takes the moment as two separate parameters: a DateTime for Date and a TimeSpan for
        /// Time. Either can be null without the other. The affected-row count from
        /// "UpdateDriverStatus" is returned. No output parameter is involved.
        /// </summary>
        public virtual int UpdateDriverStatus(string iMEIno, Nullable<System.DateTime> date, Nullable<System.TimeSpan> time, Nullable<int> driverStatus, Nullable<int> companyID, string tripSource)
        {
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            // A null time is sent as a parameter typed TimeSpan with no value, so the provider
            // still knows the column type. A time of 14:30 goes through as TimeSpan 14:30:00.
            var timeParameter = time.HasValue ?
                new ObjectParameter("Time", time) :
                new ObjectParameter("Time", typeof(System.TimeSpan));
    
            var driverStatusParameter = driverStatus.HasValue ?
                new ObjectParameter("DriverStatus", driverStatus) :
                new ObjectParameter("DriverStatus", typeof(int));
    
            var companyIDParameter = companyID.HasValue ?
                new ObjectParameter("CompanyID", companyID) :
                new ObjectParameter("CompanyID", typeof(int));
    
            var tripSourceParameter = tripSource != null ?
                new ObjectParameter("TripSource", tripSource) :
                new ObjectParameter("TripSource", typeof(string));
    
            // All six parameters go in the order of the method signature. The int returned is the
            // affected-row count reported by the provider.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateDriverStatus", iMEInoParameter, dateParameter, timeParameter, driverStatusParameter, companyIDParameter, tripSourceParameter);
        }
    
        /// <summary>
        /// Calls "UpdateNotificationsAsSeen" with a 64-bit OID and a 32-bit CompanyID and returns
        /// the affected-row count. The long type of oID sets the type of the null placeholder, so a
        /// missing OID is sent as a NULL typed Int64.
        /// </summary>
        public virtual int UpdateNotificationsAsSeen(Nullable<long> oID, Nullable<int> companyID)
        {
            var oIDParameter = oID.HasValue ?
                new ObjectParameter("OID", oID) :
                new ObjectParameter("OID", typeof(long));
    
            var companyIDParameter = companyID.HasValue ?
                new ObjectParameter("CompanyID", companyID) :
                new ObjectParameter("CompanyID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateNotificationsAsSeen", oIDParameter, companyIDParameter);
        }
    
        /// <summary>
        /// Sends a booking's rating, review, user and token to "UpdateTripRating" and returns the
        /// affected-row count. BookingId and UserID are 64-bit while DriverOID and Trip_Rating are
        /// 32-bit. Each null placeholder copies the type of its own argument.
        /// </summary>
        public virtual int UpdateTripRating(Nullable<long> bookingId, Nullable<int> driverOID, Nullable<int> trip_Rating, string trip_Review, Nullable<long> userID, string token)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new ObjectParameter("BookingId", bookingId) :
                new ObjectParameter("BookingId", typeof(long));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var trip_RatingParameter = trip_Rating.HasValue ?
                new ObjectParameter("Trip_Rating", trip_Rating) :
                new ObjectParameter("Trip_Rating", typeof(int));
    
            // A null review goes as NULL, but an empty string is a real value and goes through as
            // an empty string, so the two reach the procedure differently.
            var trip_ReviewParameter = trip_Review != null ?
                new ObjectParameter("Trip_Review", trip_Review) :
                new ObjectParameter("Trip_Review", typeof(string));
    
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("UserID", userID) :
                new ObjectParameter("UserID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            // The six parameters go in signature order, and none of them is an output parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateTripRating", bookingIdParameter, driverOIDParameter, trip_RatingParameter, trip_ReviewParameter, userIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// Runs the "ValidateAndroidLogin" import with only a user name and maps each result row to
        /// ValidateAndroidLogin_Result. The ObjectResult is streamed from the open reader and can
        /// be enumerated only once, so a caller needing the rows twice must copy them first, for
        /// instance with ToList. A query with no rows gives an empty sequence, not null.
        /// </summary>
        public virtual ObjectResult<ValidateAndroidLogin_Result> ValidateAndroidLogin(string userName)
        {
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ValidateAndroidLogin_Result>("ValidateAndroidLogin", userNameParameter);
        }
    
        /// <summary>
        /// Sends seven login values to "ValidateDriverLogin" and returns the matching rows as
        /// ValidateDriverLogin_Result. loginDate is the only value-type argument. The six strings
        /// each become NULL when null.
        /// </summary>
        public virtual ObjectResult<ValidateDriverLogin_Result> ValidateDriverLogin(string userName, string password, string token, string iMEIno, string appVersion, Nullable<System.DateTime> loginDate, string appCode)
        {
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            // The password string is placed in the parameter exactly as the caller passes it, and
            // this method does nothing further to it.
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            var appVersionParameter = appVersion != null ?
                new ObjectParameter("appVersion", appVersion) :
                new ObjectParameter("appVersion", typeof(string));
    
            var loginDateParameter = loginDate.HasValue ?
                new ObjectParameter("LoginDate", loginDate) :
                new ObjectParameter("LoginDate", typeof(System.DateTime));
    
            var appCodeParameter = appCode != null ?
                new ObjectParameter("AppCode", appCode) :
                new ObjectParameter("AppCode", typeof(string));
    
            // The seven parameters go in signature order, and the generic ExecuteFunction maps
            // result columns to ValidateDriverLogin_Result properties.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ValidateDriverLogin_Result>("ValidateDriverLogin", userNameParameter, passwordParameter, tokenParameter, iMEInoParameter, appVersionParameter, loginDateParameter, appCodeParameter);
        }
    
        /// <summary>
        /// Calls the "ValidateUserLoginInfo" import with nine string arguments but maps the rows to
        /// ValidateUserUpdateInfo_Result, the same class that ValidateUserUpdateInfo uses. Rows
        /// from both imports must therefore have columns that fit that one class. Any null argument
        /// is sent as a NULL string.
        /// </summary>
        public virtual ObjectResult<ValidateUserUpdateInfo_Result> ValidateUserLoginInfo(string mobileNo, string mailID, string companyCode, string tokenID, string platform, string deviceModel, string osVersion, string applicationVersion, string appCode)
        {
            var mobileNoParameter = mobileNo != null ?
                new ObjectParameter("MobileNo", mobileNo) :
                new ObjectParameter("MobileNo", typeof(string));
    
            var mailIDParameter = mailID != null ?
                new ObjectParameter("MailID", mailID) :
                new ObjectParameter("MailID", typeof(string));
    
            var companyCodeParameter = companyCode != null ?
                new ObjectParameter("CompanyCode", companyCode) :
                new ObjectParameter("CompanyCode", typeof(string));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            var platformParameter = platform != null ?
                new ObjectParameter("platform", platform) :
                new ObjectParameter("platform", typeof(string));
    
            var deviceModelParameter = deviceModel != null ?
                new ObjectParameter("deviceModel", deviceModel) :
                new ObjectParameter("deviceModel", typeof(string));
    
            var osVersionParameter = osVersion != null ?
                new ObjectParameter("osVersion", osVersion) :
                new ObjectParameter("osVersion", typeof(string));
    
            var applicationVersionParameter = applicationVersion != null ?
                new ObjectParameter("applicationVersion", applicationVersion) :
                new ObjectParameter("applicationVersion", typeof(string));
    
            var appCodeParameter = appCode != null ?
                new ObjectParameter("AppCode", appCode) :
                new ObjectParameter("AppCode", typeof(string));
    
            // The nine parameters go in signature order. The import name passed here differs from
            // the result class name, and the two are matched only through this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ValidateUserUpdateInfo_Result>("ValidateUserLoginInfo", mobileNoParameter, mailIDParameter, companyCodeParameter, tokenIDParameter, platformParameter, deviceModelParameter, osVersionParameter, applicationVersionParameter, appCodeParameter);
        }
    
        /// <summary>
        /// Sends eight strings, a nullable modifiedAt and a default language to
        /// "ValidateUserUpdateInfo". It returns streamed rows of ValidateUserUpdateInfo_Result,
        /// which can be read once.
        /// </summary>
        public virtual ObjectResult<ValidateUserUpdateInfo_Result> ValidateUserUpdateInfo(string mobileNo, string password, string companyCode, string tokenID, string platform, string deviceModel, string osVersion, string applicationVersion, Nullable<System.DateTime> modifiedAt, string defaultLanguge)
        {
            var mobileNoParameter = mobileNo != null ?
                new ObjectParameter("MobileNo", mobileNo) :
                new ObjectParameter("MobileNo", typeof(string));
    
            // The lower-case name "password" is sent as written, unlike "Password" in
            // ValidateDriverLogin, so each method's strings have to match their own import.
            var passwordParameter = password != null ?
                new ObjectParameter("password", password) :
                new ObjectParameter("password", typeof(string));
    
            var companyCodeParameter = companyCode != null ?
                new ObjectParameter("CompanyCode", companyCode) :
                new ObjectParameter("CompanyCode", typeof(string));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            var platformParameter = platform != null ?
                new ObjectParameter("platform", platform) :
                new ObjectParameter("platform", typeof(string));
    
            var deviceModelParameter = deviceModel != null ?
                new ObjectParameter("deviceModel", deviceModel) :
                new ObjectParameter("deviceModel", typeof(string));
    
            var osVersionParameter = osVersion != null ?
                new ObjectParameter("osVersion", osVersion) :
                new ObjectParameter("osVersion", typeof(string));
    
            var applicationVersionParameter = applicationVersion != null ?
                new ObjectParameter("applicationVersion", applicationVersion) :
                new ObjectParameter("applicationVersion", typeof(string));
    
            // A missing modifiedAt is sent as a NULL typed DateTime, so the procedure receives no
            // timestamp rather than a default date.
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("modifiedAt", modifiedAt) :
                new ObjectParameter("modifiedAt", typeof(System.DateTime));
    
            // The identifier DefaultLanguge is spelled here as in the parameter name string, and
            // the string must match the import's parameter name exactly for the value to bind.
            var defaultLangugeParameter = defaultLanguge != null ?
                new ObjectParameter("DefaultLanguge", defaultLanguge) :
                new ObjectParameter("DefaultLanguge", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ValidateUserUpdateInfo_Result>("ValidateUserUpdateInfo", mobileNoParameter, passwordParameter, companyCodeParameter, tokenIDParameter, platformParameter, deviceModelParameter, osVersionParameter, applicationVersionParameter, modifiedAtParameter, defaultLangugeParameter);
        }
    
        /// <summary>
        /// Calls "VerfiyCustomerCompany" and returns its single-column result as a sequence of
        /// nullable ints. A NULL cell becomes a null element, and no rows give an empty sequence.
        /// Like every ObjectResult, the sequence can be read only once.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> VerfiyCustomerCompany(Nullable<long> userID, Nullable<int> enterpriseCustomerId)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("userID", userID) :
                new ObjectParameter("userID", typeof(long));
    
            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ?
                new ObjectParameter("enterpriseCustomerId", enterpriseCustomerId) :
                new ObjectParameter("enterpriseCustomerId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("VerfiyCustomerCompany", userIDParameter, enterpriseCustomerIdParameter);
        }
    
        /// <summary>
        /// Builds twelve input parameters for "VerfiyDiscountPromoCode" and adds the caller's
        /// result ObjectParameter last. The caller reads result.Value after the call, while the int
        /// returned is only the affected-row count. The four coordinates and the other nullable
        /// values are each checked for null on their own.
        /// </summary>
        public virtual int VerfiyDiscountPromoCode(Nullable<long> userID, string promoCode, Nullable<System.DateTime> redeemDate, string tokenID, Nullable<bool> checkOnly, Nullable<int> districtId, Nullable<int> booktype, Nullable<double> customerLongFrom, Nullable<double> customerLatFrom, Nullable<double> customerLongTo, Nullable<double> customerLatTo, string appcode, ObjectParameter result)
        {
            var userIDParameter = userID.HasValue ?
                new ObjectParameter("userID", userID) :
                new ObjectParameter("userID", typeof(long));
    
            var promoCodeParameter = promoCode != null ?
                new ObjectParameter("PromoCode", promoCode) :
                new ObjectParameter("PromoCode", typeof(string));
    
            var redeemDateParameter = redeemDate.HasValue ?
                new ObjectParameter("RedeemDate", redeemDate) :
                new ObjectParameter("RedeemDate", typeof(System.DateTime));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // A null checkOnly is sent as a NULL typed Boolean, which reaches the procedure as
            // neither true nor false.
            var checkOnlyParameter = checkOnly.HasValue ?
                new ObjectParameter("checkOnly", checkOnly) :
                new ObjectParameter("checkOnly", typeof(bool));
    
            var districtIdParameter = districtId.HasValue ?
                new ObjectParameter("districtId", districtId) :
                new ObjectParameter("districtId", typeof(int));
    
            var booktypeParameter = booktype.HasValue ?
                new ObjectParameter("booktype", booktype) :
                new ObjectParameter("booktype", typeof(int));
    
            // The four coordinates are converted one by one, so a route can carry a start point
            // and no end point: with CustomerLongTo and CustomerLatTo null, only the To parameters
            // become typed NULLs.
            var customerLongFromParameter = customerLongFrom.HasValue ?
                new ObjectParameter("CustomerLongFrom", customerLongFrom) :
                new ObjectParameter("CustomerLongFrom", typeof(double));
    
            var customerLatFromParameter = customerLatFrom.HasValue ?
                new ObjectParameter("CustomerLatFrom", customerLatFrom) :
                new ObjectParameter("CustomerLatFrom", typeof(double));
    
            var customerLongToParameter = customerLongTo.HasValue ?
                new ObjectParameter("CustomerLongTo", customerLongTo) :
                new ObjectParameter("CustomerLongTo", typeof(double));
    
            var customerLatToParameter = customerLatTo.HasValue ?
                new ObjectParameter("CustomerLatTo", customerLatTo) :
                new ObjectParameter("CustomerLatTo", typeof(double));
    
            var appcodeParameter = appcode != null ?
                new ObjectParameter("appcode", appcode) :
                new ObjectParameter("appcode", typeof(string));
    
            // The parameter order matches the signature, with the caller-supplied result parameter
            // placed after appcode.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("VerfiyDiscountPromoCode", userIDParameter, promoCodeParameter, redeemDateParameter, tokenIDParameter, checkOnlyParameter, districtIdParameter, booktypeParameter, customerLongFromParameter, customerLatFromParameter, customerLongToParameter, customerLatToParameter, appcodeParameter, result);
        }
    
        /// <summary>
        /// Builds six input parameters for "VerfiyDriverSMSCount", then adds eight ObjectParameter
        /// objects from the caller, starting at customerMobile and ending at appCode. The caller
        /// must create each of the eight with the name and type the import expects, since this
        /// method passes them on without touching them. Their values are read after the method
        /// returns.
        /// </summary>
        public virtual int VerfiyDriverSMSCount(Nullable<int> companyId, string tokenID, Nullable<System.DateTime> sMSDatetime, Nullable<long> bookingId, Nullable<int> driverOID, Nullable<double> distance, ObjectParameter customerMobile, ObjectParameter result, ObjectParameter pushToken, ObjectParameter bookingSource, ObjectParameter customrAppLanguage, ObjectParameter notificationText, ObjectParameter devicePlatform, ObjectParameter appCode)
        {
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            var sMSDatetimeParameter = sMSDatetime.HasValue ?
                new ObjectParameter("SMSDatetime", sMSDatetime) :
                new ObjectParameter("SMSDatetime", typeof(System.DateTime));
    
            // bookingId and driverOID are sent in lower camel case here, while other methods send
            // BookingId and DriverOID, because each string has to match its own import.
            var bookingIdParameter = bookingId.HasValue ?
                new ObjectParameter("bookingId", bookingId) :
                new ObjectParameter("bookingId", typeof(long));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("driverOID", driverOID) :
                new ObjectParameter("driverOID", typeof(int));
    
            var distanceParameter = distance.HasValue ?
                new ObjectParameter("distance", distance) :
                new ObjectParameter("distance", typeof(double));
    
            // The six built parameters come first, followed by the caller's eight in the order of
            // the signature.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("VerfiyDriverSMSCount", companyIdParameter, tokenIDParameter, sMSDatetimeParameter, bookingIdParameter, driverOIDParameter, distanceParameter, customerMobile, result, pushToken, bookingSource, customrAppLanguage, notificationText, devicePlatform, appCode);
        }
    
        /// <summary>
        /// Calls "VerifyDriverToken" with a driver id and a token and streams rows of
        /// VerifyDriverToken_Result. driverOID is a long here, so a null id is sent as a NULL typed
        /// Int64, not Int32 as in the other driver methods.
        /// </summary>
        public virtual ObjectResult<VerifyDriverToken_Result> VerifyDriverToken(Nullable<long> driverOID, string token)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<VerifyDriverToken_Result>("VerifyDriverToken", driverOIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// Sends seven inputs to "X_TEST_GetDriverAvailableBooking" and maps the rows to the result
        /// class of the same name. FromDate and ToDate are each checked for null on their own, so
        /// either end of the range can be left as NULL.
        /// </summary>
        public virtual ObjectResult<X_TEST_GetDriverAvailableBooking_Result> X_TEST_GetDriverAvailableBooking(Nullable<int> driverOID, Nullable<int> companyId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<long> userOID, string token, string iMEINo)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var iMEINoParameter = iMEINo != null ?
                new ObjectParameter("IMEINo", iMEINo) :
                new ObjectParameter("IMEINo", typeof(string));
    
            // The seven parameters go in signature order, and the returned ObjectResult is tied to
            // the reader of this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<X_TEST_GetDriverAvailableBooking_Result>("X_TEST_GetDriverAvailableBooking", driverOIDParameter, companyIdParameter, fromDateParameter, toDateParameter, userOIDParameter, tokenParameter, iMEINoParameter);
        }
    
        /// <summary>
        /// Runs "DailyFeesChargeCalc" with an IMEINo string and a TransDate and returns only the
        /// affected-row count. A null TransDate is sent as a NULL typed DateTime.
        /// </summary>
        public virtual int DailyFeesChargeCalc(string iMEINo, Nullable<System.DateTime> transDate)
        {
            var iMEINoParameter = iMEINo != null ?
                new ObjectParameter("IMEINo", iMEINo) :
                new ObjectParameter("IMEINo", typeof(string));
    
            var transDateParameter = transDate.HasValue ?
                new ObjectParameter("TransDate", transDate) :
                new ObjectParameter("TransDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DailyFeesChargeCalc", iMEINoParameter, transDateParameter);
        }
    
        /// <summary>
        /// Sends one input, OID, to "driver_get_pushtoken" and passes on the caller's push_Token
        /// and appCode parameters unchanged. The caller reads their values after the call. The int
        /// returned is the affected-row count, not the token.
        /// </summary>
        public virtual int driver_get_pushtoken(Nullable<int> oID, ObjectParameter push_Token, ObjectParameter appCode)
        {
            var oIDParameter = oID.HasValue ?
                new ObjectParameter("OID", oID) :
                new ObjectParameter("OID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("driver_get_pushtoken", oIDParameter, push_Token, appCode);
        }
    
        /// <summary>
        /// Sends four nullable ids and a date to "DriverSMSchargeCalc" and returns the affected-row
        /// count. BookingID is 64-bit and the other two ids are 32-bit, which sets the type of each
        /// NULL placeholder.
        /// </summary>
        public virtual int DriverSMSchargeCalc(Nullable<int> driverOID, Nullable<int> companyOID, Nullable<long> bookingID, Nullable<System.DateTime> transDate)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var companyOIDParameter = companyOID.HasValue ?
                new ObjectParameter("CompanyOID", companyOID) :
                new ObjectParameter("CompanyOID", typeof(int));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("BookingID", bookingID) :
                new ObjectParameter("BookingID", typeof(long));
    
            var transDateParameter = transDate.HasValue ?
                new ObjectParameter("TransDate", transDate) :
                new ObjectParameter("TransDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DriverSMSchargeCalc", driverOIDParameter, companyOIDParameter, bookingIDParameter, transDateParameter);
        }
    
        /// <summary>
        /// Sends DriverOID to "get_daily_say" together with the caller's result parameter and
        /// returns the affected-row count.
        /// </summary>
        public virtual int get_daily_say(Nullable<int> driverOID, ObjectParameter result)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            // The caller-supplied result parameter follows DriverOID, and its Value is the
            // procedure's output once the call returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("get_daily_say", driverOIDParameter, result);
        }
    }
}
