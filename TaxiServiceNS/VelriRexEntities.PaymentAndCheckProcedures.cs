/*
 * Wraps a set of stored database functions behind typed C# methods on the Entity Framework
 * context, alongside one entity set. Every method follows the same path. Each argument is turned
 * into a named ObjectParameter, with a typed null when the argument is absent, and the whole set
 * is passed to ObjectContext.ExecuteFunction under a function-import name. Methods that accept
 * ObjectParameter arguments depend on the caller to create those objects and to read their Value
 * afterwards. Methods return either the provider's affected-row count or an ObjectResult that is
 * read lazily.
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
        /// DbContext finds public DbSet properties that have setters and fills them in when the
        /// context is constructed, so this set is usable without being assigned here. Because it is
        /// virtual, a subclass can override it.
        /// </summary>
        public virtual DbSet<BookingStatus> BookingStatus { get; set; }

        /// <summary>
        /// The outcome comes back through result, an output ObjectParameter that the caller builds
        /// with the name the function import declares and reads once the call returns. The returned
        /// int is the affected-row count reported by the provider, not a status code.
        /// </summary>
        public virtual int CancelPalPayTransaction(string type, string mobileNumber, Nullable<long> pALPAY_TransID, Nullable<double> amount, Nullable<System.DateTime> cancelDateTime, ObjectParameter result)
        {
            // A null string becomes a parameter that carries only its CLR type. The value is then
            // null but the type is still known, so the store receives a typed NULL.
            var typeParameter = type != null ?
                new ObjectParameter("type", type) :
                new ObjectParameter("type", typeof(string));
    
            var mobileNumberParameter = mobileNumber != null ?
                new ObjectParameter("mobileNumber", mobileNumber) :
                new ObjectParameter("mobileNumber", typeof(string));
    
            // Nullable numbers follow the same rule. If pALPAY_TransID is null, PALPAY_TransID is
            // sent as a NULL of type long. If it is 42, the value 42 is sent.
            var pALPAY_TransIDParameter = pALPAY_TransID.HasValue ?
                new ObjectParameter("PALPAY_TransID", pALPAY_TransID) :
                new ObjectParameter("PALPAY_TransID", typeof(long));
    
            // The amount travels as a double, which is binary floating point, so a value such as
            // 0.1 is not represented exactly on the way to the store.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            // The DateTime is forwarded exactly as given. Nothing here converts between local time
            // and UTC, so the value keeps whatever Kind the caller set.
            var cancelDateTimeParameter = cancelDateTime.HasValue ?
                new ObjectParameter("CancelDateTime", cancelDateTime) :
                new ObjectParameter("CancelDateTime", typeof(System.DateTime));
    
            // The first string must match a function import in the model. It is resolved at run
            // time, so a misspelling surfaces as an exception during the call rather than at
            // compile time. result is appended unchanged so that its Value can be filled in.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CancelPalPayTransaction", typeParameter, mobileNumberParameter, pALPAY_TransIDParameter, amountParameter, cancelDateTimeParameter, result);
        }
    
        /// <summary>
        /// Takes nine inputs and returns the procedure's outcome through the caller-built opResult.
        /// The returned int is only the affected-row count.
        /// </summary>
        public virtual int CashPaymentTransferChange(Nullable<int> driverID, Nullable<long> bookingID, Nullable<long> custID, string token, Nullable<int> companyId, Nullable<System.DateTime> operationDatetime, Nullable<double> customerPaidAmount, Nullable<double> tripCost, Nullable<double> debitAmount, ObjectParameter opResult)
        {
            var driverIDParameter = driverID.HasValue ?
                new ObjectParameter("driverID", driverID) :
                new ObjectParameter("driverID", typeof(int));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("bookingID", bookingID) :
                new ObjectParameter("bookingID", typeof(long));
    
            // The string "CustID" is the name bound to the import, not the C# argument name
            // custID. Renaming the argument is harmless, but changing the string breaks the
            // binding.
            var custIDParameter = custID.HasValue ?
                new ObjectParameter("CustID", custID) :
                new ObjectParameter("CustID", typeof(long));
    
            // "Token" is capitalised differently from the argument. Parameter strings must match
            // the import's parameter names exactly.
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var operationDatetimeParameter = operationDatetime.HasValue ?
                new ObjectParameter("operationDatetime", operationDatetime) :
                new ObjectParameter("operationDatetime", typeof(System.DateTime));
    
            // customerPaidAmount, tripCost and debitAmount are forwarded independently, and
            // nothing here derives one from another. For example, paid 20 with cost 15 sends 20
            // and 15 unchanged, together with whatever debitAmount the caller supplied.
            var customerPaidAmountParameter = customerPaidAmount.HasValue ?
                new ObjectParameter("customerPaidAmount", customerPaidAmount) :
                new ObjectParameter("customerPaidAmount", typeof(double));
    
            var tripCostParameter = tripCost.HasValue ?
                new ObjectParameter("tripCost", tripCost) :
                new ObjectParameter("tripCost", typeof(double));
    
            var debitAmountParameter = debitAmount.HasValue ?
                new ObjectParameter("debitAmount", debitAmount) :
                new ObjectParameter("debitAmount", typeof(double));
    
            // opResult goes last and is not wrapped, so the value the procedure writes becomes
            // visible on the caller's object.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CashPaymentTransferChange", driverIDParameter, bookingIDParameter, custIDParameter, tokenParameter, companyIdParameter, operationDatetimeParameter, customerPaidAmountParameter, tripCostParameter, debitAmountParameter, opResult);
        }
    
        /// <summary>
        /// Takes only inputs and has no output parameter, so the affected-row count is the only
        /// result the caller gets back.
        /// </summary>
        public virtual int ChangeAssginedDriverForBooking(Nullable<long> bookingId, string iMEIno, string bookingStatus, Nullable<int> driverOID, string driverName, string driverPhoneNo, Nullable<int> vehicleOID, string vehRegisterNo)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new ObjectParameter("BookingId", bookingId) :
                new ObjectParameter("BookingId", typeof(long));
    
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            // bookingStatus is passed as free text. This method does not check it against the
            // BookingStatus set declared above.
            var bookingStatusParameter = bookingStatus != null ?
                new ObjectParameter("BookingStatus", bookingStatus) :
                new ObjectParameter("BookingStatus", typeof(string));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var driverNameParameter = driverName != null ?
                new ObjectParameter("DriverName", driverName) :
                new ObjectParameter("DriverName", typeof(string));
    
            var driverPhoneNoParameter = driverPhoneNo != null ?
                new ObjectParameter("DriverPhoneNo", driverPhoneNo) :
                new ObjectParameter("DriverPhoneNo", typeof(string));
    
            // vehicleOID is an int while bookingId is a long. Each null keeps its own type, so a
            // missing VehicleOID reaches the store as an int NULL.
            var vehicleOIDParameter = vehicleOID.HasValue ?
                new ObjectParameter("VehicleOID", vehicleOID) :
                new ObjectParameter("VehicleOID", typeof(int));
    
            var vehRegisterNoParameter = vehRegisterNo != null ?
                new ObjectParameter("VehRegisterNo", vehRegisterNo) :
                new ObjectParameter("VehRegisterNo", typeof(string));
    
            // The function-import string repeats the method name exactly as spelled, and the model
            // lookup depends on that spelling.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ChangeAssginedDriverForBooking", bookingIdParameter, iMEInoParameter, bookingStatusParameter, driverOIDParameter, driverNameParameter, driverPhoneNoParameter, vehicleOIDParameter, vehRegisterNoParameter);
        }
    
        /// <summary>
        /// Returns an ObjectResult of nullable longs that streams from an open data reader. It can
        /// be enumerated only once and should be consumed or disposed so the reader is released.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> ChangeCustomerPassword(Nullable<long> userOID, string newPassword, Nullable<System.DateTime> modifiedAt, string modifiedFrom, string tokenID, string newToken)
        {
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var newPasswordParameter = newPassword != null ?
                new ObjectParameter("NewPassword", newPassword) :
                new ObjectParameter("NewPassword", typeof(string));
    
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("ModifiedAt", modifiedAt) :
                new ObjectParameter("ModifiedAt", typeof(System.DateTime));
    
            var modifiedFromParameter = modifiedFrom != null ?
                new ObjectParameter("ModifiedFrom", modifiedFrom) :
                new ObjectParameter("ModifiedFrom", typeof(string));
    
            // The method sends two token strings, "TokenID" and "newToken", which differ in case.
            // Both strings must match the import parameter names as written.
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            var newTokenParameter = newToken != null ?
                new ObjectParameter("newToken", newToken) :
                new ObjectParameter("newToken", typeof(string));
    
            // The generic overload materialises each returned row as a nullable long. Because of
            // this, a row holding NULL yields null rather than throwing.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("ChangeCustomerPassword", userOIDParameter, newPasswordParameter, modifiedAtParameter, modifiedFromParameter, tokenIDParameter, newTokenParameter);
        }
    
        /// <summary>
        /// Takes four inputs and returns only the affected-row count.
        /// </summary>
        public virtual int ChangeTripDestinationRegion(Nullable<int> companyId, string iMEIno, Nullable<long> bookingID, Nullable<int> tripDestination_RegionId)
        {
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            // An absent iMEIno is sent as a string-typed NULL, like every other string argument in
            // this class.
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("BookingID", bookingID) :
                new ObjectParameter("BookingID", typeof(long));
    
            var tripDestination_RegionIdParameter = tripDestination_RegionId.HasValue ?
                new ObjectParameter("TripDestination_RegionId", tripDestination_RegionId) :
                new ObjectParameter("TripDestination_RegionId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ChangeTripDestinationRegion", companyIdParameter, iMEInoParameter, bookingIDParameter, tripDestination_RegionIdParameter);
        }
    
        /// <summary>
        /// Yields nullable longs, so calling FirstOrDefault on the result gives null both when no
        /// row comes back and when the row's value is NULL. A caller cannot tell the two cases
        /// apart from that call alone.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> CheckBookingDuplication(Nullable<long> customerId, Nullable<System.DateTime> bookDateTime)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("customerId", customerId) :
                new ObjectParameter("customerId", typeof(long));
    
            var bookDateTimeParameter = bookDateTime.HasValue ?
                new ObjectParameter("bookDateTime", bookDateTime) :
                new ObjectParameter("bookDateTime", typeof(System.DateTime));
    
            // The result is single-use. Calling ToList or FirstOrDefault once and keeping the
            // materialised value avoids an exception from enumerating it a second time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("CheckBookingDuplication", customerIdParameter, bookDateTimeParameter);
        }
    
        /// <summary>
        /// Two caller-built outputs, bookId and isDriver, are filled in by the procedure. With the
        /// int-returning overload, their values are available as soon as this method returns.
        /// </summary>
        public virtual int CheckBookingDuplicationAndValidateUser(Nullable<long> customerId, string tokenID, Nullable<System.DateTime> bookDateTime, Nullable<bool> transferDebit, Nullable<int> enterpriseCustomerId, ObjectParameter bookId, ObjectParameter isDriver)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("customerId", customerId) :
                new ObjectParameter("customerId", typeof(long));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            var bookDateTimeParameter = bookDateTime.HasValue ?
                new ObjectParameter("bookDateTime", bookDateTime) :
                new ObjectParameter("bookDateTime", typeof(System.DateTime));
    
            // A missing transferDebit is sent as a bool-typed NULL, not as false. The store
            // therefore sees three possible states: true, false and NULL.
            var transferDebitParameter = transferDebit.HasValue ?
                new ObjectParameter("transferDebit", transferDebit) :
                new ObjectParameter("transferDebit", typeof(bool));
    
            // EnterpriseCustomerId is an int, whereas customerId is a long.
            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ?
                new ObjectParameter("EnterpriseCustomerId", enterpriseCustomerId) :
                new ObjectParameter("EnterpriseCustomerId", typeof(int));
    
            // The two output parameters are passed after the five wrapped inputs, unchanged, so
            // their Value reflects what the procedure wrote.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CheckBookingDuplicationAndValidateUser", customerIdParameter, tokenIDParameter, bookDateTimeParameter, transferDebitParameter, enterpriseCustomerIdParameter, bookId, isDriver);
        }
    
        /// <summary>
        /// Takes the same customer, token and time inputs as
        /// CheckBookingDuplicationAndValidateUser, minus the last two, and returns its answer
        /// through result.
        /// </summary>
        public virtual int CheckCustomerHasBookingWithOldDebit(Nullable<long> customerId, string tokenID, Nullable<System.DateTime> bookDateTime, ObjectParameter result)
        {
            var customerIdParameter = customerId.HasValue ?
                new ObjectParameter("customerId", customerId) :
                new ObjectParameter("customerId", typeof(long));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            var bookDateTimeParameter = bookDateTime.HasValue ?
                new ObjectParameter("bookDateTime", bookDateTime) :
                new ObjectParameter("bookDateTime", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CheckCustomerHasBookingWithOldDebit", customerIdParameter, tokenIDParameter, bookDateTimeParameter, result);
        }
    
        /// <summary>
        /// Returns rows materialised into CheckIfBookingAccepted_Result objects as they are
        /// enumerated. The same single-pass rule applies as for the other ObjectResult methods.
        /// </summary>
        public virtual ObjectResult<CheckIfBookingAccepted_Result> CheckIfBookingAccepted(Nullable<long> bookingID)
        {
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("BookingID", bookingID) :
                new ObjectParameter("BookingID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CheckIfBookingAccepted_Result>("CheckIfBookingAccepted", bookingIDParameter);
        }
    
        /// <summary>
        /// Takes the same shape of inputs as CancelPalPayTransaction, except that the timestamp is
        /// bound under "ConfirmDateTime". The outcome arrives through result.
        /// </summary>
        public virtual int ConfirmPalPayTopUp(string type, string mobileNumber, Nullable<long> pALPAY_TransID, Nullable<double> amount, Nullable<System.DateTime> confirmDateTime, ObjectParameter result)
        {
            var typeParameter = type != null ?
                new ObjectParameter("type", type) :
                new ObjectParameter("type", typeof(string));
    
            var mobileNumberParameter = mobileNumber != null ?
                new ObjectParameter("mobileNumber", mobileNumber) :
                new ObjectParameter("mobileNumber", typeof(string));
    
            var pALPAY_TransIDParameter = pALPAY_TransID.HasValue ?
                new ObjectParameter("PALPAY_TransID", pALPAY_TransID) :
                new ObjectParameter("PALPAY_TransID", typeof(long));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            var confirmDateTimeParameter = confirmDateTime.HasValue ?
                new ObjectParameter("ConfirmDateTime", confirmDateTime) :
                new ObjectParameter("ConfirmDateTime", typeof(System.DateTime));
    
            // The int is the row count. The confirmation outcome has to be read from result.Value
            // after this line returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ConfirmPalPayTopUp", typeParameter, mobileNumberParameter, pALPAY_TransIDParameter, amountParameter, confirmDateTimeParameter, result);
        }
    
        /// <summary>
        /// Takes sixteen inputs and returns the created record's key through the caller-built id
        /// output parameter.
        /// </summary>
        public virtual int CreateCustomerAccount(string customerName, string password, string mobileno, string emailId, string status, Nullable<System.DateTime> createdAt, string createdFrom, string companyCode, string tokenID, string platform, string deviceModel, string osVersion, string applicationVersion, Nullable<int> defaultCurrency, string defaultLanguge, string appCode, ObjectParameter id)
        {
            var customerNameParameter = customerName != null ?
                new ObjectParameter("CustomerName", customerName) :
                new ObjectParameter("CustomerName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var mobilenoParameter = mobileno != null ?
                new ObjectParameter("Mobileno", mobileno) :
                new ObjectParameter("Mobileno", typeof(string));
    
            var emailIdParameter = emailId != null ?
                new ObjectParameter("EmailId", emailId) :
                new ObjectParameter("EmailId", typeof(string));
    
            var statusParameter = status != null ?
                new ObjectParameter("Status", status) :
                new ObjectParameter("Status", typeof(string));
    
            var createdAtParameter = createdAt.HasValue ?
                new ObjectParameter("CreatedAt", createdAt) :
                new ObjectParameter("CreatedAt", typeof(System.DateTime));
    
            var createdFromParameter = createdFrom != null ?
                new ObjectParameter("CreatedFrom", createdFrom) :
                new ObjectParameter("CreatedFrom", typeof(string));
    
            var companyCodeParameter = companyCode != null ?
                new ObjectParameter("CompanyCode", companyCode) :
                new ObjectParameter("CompanyCode", typeof(string));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // The device fields (platform, deviceModel, osVersion, applicationVersion) are all
            // optional strings. Any null among them becomes a typed NULL rather than being left
            // out.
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
    
            // defaultCurrency is an int. "defaultLanguge" is bound exactly as spelled, so the
            // string must stay identical to the import's parameter name.
            var defaultCurrencyParameter = defaultCurrency.HasValue ?
                new ObjectParameter("defaultCurrency", defaultCurrency) :
                new ObjectParameter("defaultCurrency", typeof(int));
    
            var defaultLangugeParameter = defaultLanguge != null ?
                new ObjectParameter("defaultLanguge", defaultLanguge) :
                new ObjectParameter("defaultLanguge", typeof(string));
    
            var appCodeParameter = appCode != null ?
                new ObjectParameter("AppCode", appCode) :
                new ObjectParameter("AppCode", typeof(string));
    
            // Seventeen parameters are passed. Sixteen are wrapped inputs and id is passed through
            // unchanged so the store can set its value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CreateCustomerAccount", customerNameParameter, passwordParameter, mobilenoParameter, emailIdParameter, statusParameter, createdAtParameter, createdFromParameter, companyCodeParameter, tokenIDParameter, platformParameter, deviceModelParameter, osVersionParameter, applicationVersionParameter, defaultCurrencyParameter, defaultLangugeParameter, appCodeParameter, id);
        }
    
        /// <summary>
        /// Three caller-built outputs come back from the procedure: opResult, driverBalance and
        /// remainingAmount. All three are readable once the method returns.
        /// </summary>
        public virtual int CustomerPaymentByDriver(Nullable<int> driverID, Nullable<long> bookingID, Nullable<long> custID, Nullable<double> amount, string notes, string token, Nullable<int> companyId, Nullable<System.DateTime> transactionDate, ObjectParameter opResult, ObjectParameter driverBalance, ObjectParameter remainingAmount)
        {
            var driverIDParameter = driverID.HasValue ?
                new ObjectParameter("driverID", driverID) :
                new ObjectParameter("driverID", typeof(int));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("bookingID", bookingID) :
                new ObjectParameter("bookingID", typeof(long));
    
            var custIDParameter = custID.HasValue ?
                new ObjectParameter("CustID", custID) :
                new ObjectParameter("CustID", typeof(long));
    
            // amount is forwarded as is. This method computes no balance or remainder; those
            // values come only from the output parameters.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            var notesParameter = notes != null ?
                new ObjectParameter("notes", notes) :
                new ObjectParameter("notes", typeof(string));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var transactionDateParameter = transactionDate.HasValue ?
                new ObjectParameter("transactionDate", transactionDate) :
                new ObjectParameter("transactionDate", typeof(System.DateTime));
    
            // The output parameters follow the eight wrapped inputs and are passed unchanged.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CustomerPaymentByDriver", driverIDParameter, bookingIDParameter, custIDParameter, amountParameter, notesParameter, tokenParameter, companyIdParameter, transactionDateParameter, opResult, driverBalance, remainingAmount);
        }
    
        /// <summary>
        /// Takes the same inputs and outputs as CustomerPaymentByDriver, with an added UserOID that
        /// is inserted between notes and Token.
        /// </summary>
        public virtual int CustomerPaymentFromDriverApp(Nullable<int> driverID, Nullable<long> bookingID, Nullable<long> custID, Nullable<double> amount, string notes, Nullable<long> userOID, string token, Nullable<int> companyId, Nullable<System.DateTime> transactionDate, ObjectParameter opResult, ObjectParameter driverBalance, ObjectParameter remainingAmount)
        {
            var driverIDParameter = driverID.HasValue ?
                new ObjectParameter("driverID", driverID) :
                new ObjectParameter("driverID", typeof(int));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("bookingID", bookingID) :
                new ObjectParameter("bookingID", typeof(long));
    
            var custIDParameter = custID.HasValue ?
                new ObjectParameter("CustID", custID) :
                new ObjectParameter("CustID", typeof(long));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            var notesParameter = notes != null ?
                new ObjectParameter("notes", notes) :
                new ObjectParameter("notes", typeof(string));
    
            // UserOID is a long. When it is absent, it reaches the store as a long-typed NULL.
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var transactionDateParameter = transactionDate.HasValue ?
                new ObjectParameter("transactionDate", transactionDate) :
                new ObjectParameter("transactionDate", typeof(System.DateTime));
            
            // The returned int is the row count. The payment outcome, driver balance and remaining
            // amount are read from the three output parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CustomerPaymentFromDriverApp", driverIDParameter, bookingIDParameter, custIDParameter, amountParameter, notesParameter, userOIDParameter, tokenParameter, companyIdParameter, transactionDateParameter, opResult, driverBalance, remainingAmount);
        }
    }
}
