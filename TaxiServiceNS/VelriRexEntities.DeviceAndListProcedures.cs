/*
 * Exposes database stored procedures for a taxi and vehicle-tracking context as typed methods on
 * the Entity Framework context, covering driver and device tokens, customer and driver login
 * checks, bookings, agent payments, vehicle and battery lists, driver logs and licence and
 * insurance expiry lists. Each method turns its arguments into named ObjectParameter values, where
 * a null argument becomes a typed parameter that sends a database NULL, and then runs the
 * procedure through the ObjectContext underneath this DbContext. Methods that return ObjectResult
 * give back rows mapped to a scalar or a complex result type and read lazily. Methods that return
 * int give back only the count from the ObjectContext and read no result rows.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Sends the six values to pAUpdateDriverToken and returns the nullable integers it
        /// selects. The method is virtual, like every method here, so a derived context or test
        /// double can override it without touching the database.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> pAUpdateDriverToken(string organzCode, string token, string userName, string password, string iMEIno, string appVersion)
        {
            // When an argument is null, the parameter is built from its CLR type instead of a
            // value, so it still has a declared type and goes to the database as NULL rather than
            // being left out; the same pattern repeats for every argument below.
            var organzCodeParameter = organzCode != null ?
                new ObjectParameter("OrganzCode", organzCode) :
                new ObjectParameter("OrganzCode", typeof(string));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            // This parameter name is lower-case unlike its neighbours; each name must match the
            // parameter name declared for the function import in the model, so changing its
            // spelling or case here alone can break the call.
            var appVersionParameter = appVersion != null ?
                new ObjectParameter("appVersion", appVersion) :
                new ObjectParameter("appVersion", typeof(string));
    
            // The string is the function import name in the model, not a raw SQL command; the
            // ObjectResult that comes back can be enumerated only once, so a caller who needs the
            // values twice should copy them, for example with ToList.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("pAUpdateDriverToken", organzCodeParameter, tokenParameter, userNameParameter, passwordParameter, iMEInoParameter, appVersionParameter);
        }
    
        /// <summary>
        /// Checks a driver's token by user id and returns the nullable integers the procedure
        /// selects; how that value encodes the outcome is decided by the procedure, not by this
        /// method.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> pAValidateDriverToken(Nullable<long> userOID, string token)
        {
            // HasValue picks the branch: with a value such as 42 the parameter carries 42 as a
            // long; with null it is typed as long so the procedure gets a NULL bigint-compatible
            // argument.
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            // Both parameters go through to pAValidateDriverToken; unlike pAVerifyDriverToken
            // below, which takes the same two inputs, this one maps its output to Nullable<int>
            // rather than to a result class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("pAValidateDriverToken", userOIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// Runs pAVerifyBookingAccepted for one booking id; no rows the procedure might select are
        /// read or returned.
        /// </summary>
        public virtual int pAVerifyBookingAccepted(Nullable<long> bookingID)
        {
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("BookingID", bookingID) :
                new ObjectParameter("BookingID", typeof(long));
    
            // The non-generic ExecuteFunction returns an int count reported by the provider, not a
            // value from the procedure's result set, so callers must not treat it as a yes or no
            // answer about the booking.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pAVerifyBookingAccepted", bookingIDParameter);
        }
    
        /// <summary>
        /// Looks up a company code and maps each returned row onto pAVerifyCompanyCode_Result; an
        /// unknown code would yield whatever the procedure returns, possibly an empty sequence.
        /// </summary>
        public virtual ObjectResult<pAVerifyCompanyCode_Result> pAVerifyCompanyCode(string companyCode)
        {
            var companyCodeParameter = companyCode != null ?
                new ObjectParameter("CompanyCode", companyCode) :
                new ObjectParameter("CompanyCode", typeof(string));
    
            // Rows are materialised lazily while the caller enumerates, so the connection stays in
            // use until enumeration finishes or the result is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyCompanyCode_Result>("pAVerifyCompanyCode", companyCodeParameter);
        }
    
        /// <summary>
        /// Returns the nullable long values pAVerifyCustomer selects for a mobile number and app
        /// code; a null argument reaches the procedure as NULL instead of raising an error here.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> pAVerifyCustomer(string mobileNo, string appCode)
        {
            var mobileNoParameter = mobileNo != null ?
                new ObjectParameter("MobileNo", mobileNo) :
                new ObjectParameter("MobileNo", typeof(string));
    
            var appCodeParameter = appCode != null ?
                new ObjectParameter("AppCode", appCode) :
                new ObjectParameter("AppCode", typeof(string));
    
            // Generic ExecuteFunction with Nullable<long> expects the procedure's first column to
            // convert to a long or be NULL; a column of another type fails during enumeration, not
            // at this line.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("pAVerifyCustomer", mobileNoParameter, appCodeParameter);
        }
    
        /// <summary>
        /// Passes mobile number, mail id, company code and token id to pAVerifyCustomerLogin and
        /// maps each result row to pAVerifyCustomerLogin_Result.
        /// </summary>
        public virtual ObjectResult<pAVerifyCustomerLogin_Result> pAVerifyCustomerLogin(string mobileNo, string mailID, string companyCode, string tokenID)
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
    
            // Any of the four values can be null and is still sent, so the procedure alone decides
            // which combinations are valid.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyCustomerLogin_Result>("pAVerifyCustomerLogin", mobileNoParameter, mailIDParameter, companyCodeParameter, tokenIDParameter);
        }
    
        /// <summary>
        /// Checks a customer by user id and token id and returns the strings
        /// pAVerifyCustomerLoginOID selects; elements may be null when the procedure returns NULL.
        /// </summary>
        public virtual ObjectResult<string> pAVerifyCustomerLoginOID(Nullable<long> userOID, string tokenID)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // The results are read as single string values, so the procedure's first column must
            // be character data for this mapping to work.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("pAVerifyCustomerLoginOID", userOIDParameter, tokenIDParameter);
        }
    
        /// <summary>
        /// Looks up a device by organisation code and IMEI number and maps the rows to
        /// pAVerifyDevice_Result.
        /// </summary>
        public virtual ObjectResult<pAVerifyDevice_Result> pAVerifyDevice(string organzCode, string iMEIno)
        {
            var organzCodeParameter = organzCode != null ?
                new ObjectParameter("OrganzCode", organzCode) :
                new ObjectParameter("OrganzCode", typeof(string));
    
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            // Parameter names OrganzCode and IMEIno here must stay spelled exactly as in
            // pAUpdateDriverToken's function import, since both are matched to model parameters by
            // name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyDevice_Result>("pAVerifyDevice", organzCodeParameter, iMEInoParameter);
        }
    
        /// <summary>
        /// Sends user name, password and organisation code to pAVerifyDriverLogin and maps its rows
        /// to pAVerifyDriverLogin_Result; the values are passed as given, with no change in this
        /// method.
        /// </summary>
        public virtual ObjectResult<pAVerifyDriverLogin_Result> pAVerifyDriverLogin(string userName, string password, string organzCode)
        {
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var organzCodeParameter = organzCode != null ?
                new ObjectParameter("OrganzCode", organzCode) :
                new ObjectParameter("OrganzCode", typeof(string));
    
            // The three parameters are passed in the same order as the method's arguments; the
            // result is not read until the caller enumerates it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyDriverLogin_Result>("pAVerifyDriverLogin", userNameParameter, passwordParameter, organzCodeParameter);
        }
    
        /// <summary>
        /// Takes the same user id and token as pAValidateDriverToken but maps full rows onto
        /// pAVerifyDriverToken_Result instead of single integers.
        /// </summary>
        public virtual ObjectResult<pAVerifyDriverToken_Result> pAVerifyDriverToken(Nullable<long> userOID, string token)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pAVerifyDriverToken_Result>("pAVerifyDriverToken", userOIDParameter, tokenParameter);
        }
    
        /// <summary>
        /// Records a payment for a driver by an agent; opResult is not built here but supplied by
        /// the caller, who must create it with the name and type the procedure's output parameter
        /// expects and read its Value after this call returns.
        /// </summary>
        public virtual int PaymentForDriverByAgent(Nullable<int> driverId, string iMEINo, string token, Nullable<int> companyId, Nullable<double> amount, Nullable<System.DateTime> actionDate, string agentCode, ObjectParameter opResult)
        {
            var driverIdParameter = driverId.HasValue ?
                new ObjectParameter("driverId", driverId) :
                new ObjectParameter("driverId", typeof(int));
    
            var iMEINoParameter = iMEINo != null ?
                new ObjectParameter("IMEINo", iMEINo) :
                new ObjectParameter("IMEINo", typeof(string));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            // The amount goes across as a double, so a value such as 10.1 keeps binary
            // floating-point rounding on the way to the database.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            // A date is sent with its full date and time; with null the parameter is typed as
            // DateTime and carries NULL.
            var actionDateParameter = actionDate.HasValue ?
                new ObjectParameter("actionDate", actionDate) :
                new ObjectParameter("actionDate", typeof(System.DateTime));
    
            var agentCodeParameter = agentCode != null ?
                new ObjectParameter("agentCode", agentCode) :
                new ObjectParameter("agentCode", typeof(string));

            // opResult is passed along with the seven built parameters so the ObjectContext can
            // fill in its value once the procedure has run; the int returned is the provider's
            // count, not the payment outcome.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PaymentForDriverByAgent", driverIdParameter, iMEINoParameter, tokenParameter, companyIdParameter, amountParameter, actionDateParameter, agentCodeParameter, opResult);
        }
    
        /// <summary>
        /// Cancels a booking by its int id; pAVerifyBookingAccepted above takes a long booking id,
        /// so callers passing between them need a conversion.
        /// </summary>
        public virtual int pCancelBooking(Nullable<int> bookingId)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new ObjectParameter("BookingId", bookingId) :
                new ObjectParameter("BookingId", typeof(int));
    
            // Only the count comes back, so whether a booking was really cancelled cannot be read
            // from the return value alone.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pCancelBooking", bookingIdParameter);
        }
    
        /// <summary>
        /// Runs PGetBatteryDetails for an organisation, company and group; although the name reads
        /// like a query, this method returns only an int and discards any rows.
        /// </summary>
        public virtual int PGetBatteryDetails(Nullable<int> orgOID, Nullable<int> companyId, Nullable<int> groupOID)
        {
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var groupOIDParameter = groupOID.HasValue ?
                new ObjectParameter("GroupOID", groupOID) :
                new ObjectParameter("GroupOID", typeof(int));

            // Using the non-generic ExecuteFunction means the battery rows are never materialised;
            // a caller that needs them must use a typed result mapping.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("PGetBatteryDetails", orgOIDParameter, companyIdParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// Returns the regions of a company as pGetCompanyRegionsList_Result rows; the parameter
        /// name starts lower-case, unlike CompanyCode in pAVerifyCompanyCode, and each must match
        /// its own function import.
        /// </summary>
        public virtual ObjectResult<pGetCompanyRegionsList_Result> pGetCompanyRegionsList(string companyCode)
        {
            var companyCodeParameter = companyCode != null ?
                new ObjectParameter("companyCode", companyCode) :
                new ObjectParameter("companyCode", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetCompanyRegionsList_Result>("pGetCompanyRegionsList", companyCodeParameter);
        }
    
        /// <summary>
        /// Filters vehicles by car type, driver status, booked flag, company, user and
        /// organisation, each as a nullable int sent as NULL when absent, but returns only the
        /// provider's int count rather than the vehicle rows.
        /// </summary>
        public virtual int pGetCurrentVehicleList(Nullable<int> cartypeId, Nullable<int> driverStatus, Nullable<int> isBooked, Nullable<int> companyOId, Nullable<int> userOId, Nullable<int> iOrgOID)
        {
            var cartypeIdParameter = cartypeId.HasValue ?
                new ObjectParameter("cartypeId", cartypeId) :
                new ObjectParameter("cartypeId", typeof(int));
    
            var driverStatusParameter = driverStatus.HasValue ?
                new ObjectParameter("driverStatus", driverStatus) :
                new ObjectParameter("driverStatus", typeof(int));
    
            var isBookedParameter = isBooked.HasValue ?
                new ObjectParameter("isBooked", isBooked) :
                new ObjectParameter("isBooked", typeof(int));
    
            var companyOIdParameter = companyOId.HasValue ?
                new ObjectParameter("companyOId", companyOId) :
                new ObjectParameter("companyOId", typeof(int));
    
            var userOIdParameter = userOId.HasValue ?
                new ObjectParameter("userOId", userOId) :
                new ObjectParameter("userOId", typeof(int));
    
            var iOrgOIDParameter = iOrgOID.HasValue ?
                new ObjectParameter("iOrgOID", iOrgOID) :
                new ObjectParameter("iOrgOID", typeof(int));

            // The six parameters are passed in declaration order; whichever of them is NULL is for
            // the procedure to interpret.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pGetCurrentVehicleList", cartypeIdParameter, driverStatusParameter, isBookedParameter, companyOIdParameter, userOIdParameter, iOrgOIDParameter);
        }
    
        /// <summary>
        /// Returns dashboard vehicle rows for an organisation, company and group as
        /// pGetDashboardVehicles_Result; the same three inputs as PGetBatteryDetails, but here the
        /// rows are mapped and returned.
        /// </summary>
        public virtual ObjectResult<pGetDashboardVehicles_Result> pGetDashboardVehicles(Nullable<int> orgOID, Nullable<int> companyId, Nullable<int> groupOID)
        {
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            // This name is groupOID, whereas PGetBatteryDetails uses GroupOID; each spelling
            // belongs to its own function import.
            var groupOIDParameter = groupOID.HasValue ?
                new ObjectParameter("groupOID", groupOID) :
                new ObjectParameter("groupOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDashboardVehicles_Result>("pGetDashboardVehicles", orgOIDParameter, companyIdParameter, groupOIDParameter);
        }
    
        /// <summary>
        /// Runs pGetDeviceMsgsAndAnnouncements with no parameters.
        /// </summary>
        public virtual int pGetDeviceMsgsAndAnnouncements()
        {
            // As a non-generic call it returns only the int count, so any messages the procedure
            // selects are not available to the caller through this method.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("pGetDeviceMsgsAndAnnouncements");
        }
    
        /// <summary>
        /// Both the device ids and the company id are passed as strings, so a caller can send
        /// several device ids in one value in whatever form the procedure parses; the rows map to
        /// pGetDriverFromDevice_Result.
        /// </summary>
        public virtual ObjectResult<pGetDriverFromDevice_Result> pGetDriverFromDevice(string deviceOIDs, string companyId)
        {
            var deviceOIDsParameter = deviceOIDs != null ?
                new ObjectParameter("DeviceOIDs", deviceOIDs) :
                new ObjectParameter("DeviceOIDs", typeof(string));
    
            var companyIdParameter = companyId != null ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverFromDevice_Result>("pGetDriverFromDevice", deviceOIDsParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Returns driver log rows between two dates, optionally narrowed by driver, company and
        /// organisation; the date range is passed as given with no check that fromDate is before
        /// toDate.
        /// </summary>
        public virtual ObjectResult<pGetDriverLog_Result> pGetDriverLog(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> driverOID, Nullable<int> companyID, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var companyIDParameter = companyID.HasValue ?
                new ObjectParameter("CompanyID", companyID) :
                new ObjectParameter("CompanyID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverLog_Result>("pGetDriverLog", fromDateParameter, toDateParameter, driverOIDParameter, companyIDParameter, orgOIDParameter);
        }

        /// <summary>
        /// Takes exactly the same five inputs as pGetDriverLog but runs pGetDriverLogDetailReport
        /// and maps to its own result class, so the two may differ in columns while sharing
        /// filters.
        /// </summary>
        public virtual ObjectResult<pGetDriverLogDetailReport_Result> pGetDriverLogDetailReport(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> driverOID, Nullable<int> companyID, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var companyIDParameter = companyID.HasValue ?
                new ObjectParameter("CompanyID", companyID) :
                new ObjectParameter("CompanyID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverLogDetailReport_Result>("pGetDriverLogDetailReport", fromDateParameter, toDateParameter, driverOIDParameter, companyIDParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// A third procedure over the same five filters, returning pGetDriverLogReport_Result rows;
        /// keep parameter names identical across the three if the procedures change together.
        /// </summary>
        public virtual ObjectResult<pGetDriverLogReport_Result> pGetDriverLogReport(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> driverOID, Nullable<int> companyID, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var companyIDParameter = companyID.HasValue ?
                new ObjectParameter("CompanyID", companyID) :
                new ObjectParameter("CompanyID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverLogReport_Result>("pGetDriverLogReport", fromDateParameter, toDateParameter, driverOIDParameter, companyIDParameter, orgOIDParameter);
        }

        /// <summary>
        /// Returns trip detail rows for one driver between two dates; unlike the log methods, the
        /// driver id comes first and there are no company or organisation filters.
        /// </summary>
        public virtual ObjectResult<pGetDriverTripDetail_Result> pGetDriverTripDetail(Nullable<int> driverOID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetDriverTripDetail_Result>("pGetDriverTripDetail", driverOIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Returns insurance expiry rows for a company and organisation; this method takes the
        /// company id first, while PGetInsuranceNotifications below takes the organisation first.
        /// </summary>
        public virtual ObjectResult<pGetInsuranceExpiryList_Result> pGetInsuranceExpiryList(Nullable<int> companyOId, Nullable<int> orgOID)
        {
            var companyOIdParameter = companyOId.HasValue ?
                new ObjectParameter("companyOId", companyOId) :
                new ObjectParameter("companyOId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetInsuranceExpiryList_Result>("pGetInsuranceExpiryList", companyOIdParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// Returns insurance notification rows for an organisation and company, with a parameter
        /// named companyId rather than the companyOId used by the expiry lists.
        /// </summary>
        public virtual ObjectResult<PGetInsuranceNotifications_Result> PGetInsuranceNotifications(Nullable<int> orgOID, Nullable<int> companyId)
        {
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<PGetInsuranceNotifications_Result>("PGetInsuranceNotifications", orgOIDParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Mirrors pGetInsuranceExpiryList with the same two inputs in the same order, but runs the
        /// licence expiry procedure and maps to pGetLicenseExpiryList_Result.
        /// </summary>
        public virtual ObjectResult<pGetLicenseExpiryList_Result> pGetLicenseExpiryList(Nullable<int> companyOId, Nullable<int> orgOID)
        {
            var companyOIdParameter = companyOId.HasValue ?
                new ObjectParameter("companyOId", companyOId) :
                new ObjectParameter("companyOId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            // As with the other typed results, enumeration happens only once, so a list used
            // twice, for example for a count and then for display, should be copied first.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetLicenseExpiryList_Result>("pGetLicenseExpiryList", companyOIdParameter, orgOIDParameter);
        }
    }
}
