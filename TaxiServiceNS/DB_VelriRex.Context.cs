/*
 * Exposes database functions as typed methods on the VelriRexEntities DbContext. Each method turns
 * its arguments into named ObjectParameter objects and passes them, under a fixed function-import
 * name, to ExecuteFunction on the ObjectContext that the DbContext wraps. When an argument is
 * null, the method creates a typed parameter with no value in its place, so the call always
 * carries every parameter. Methods with a result type return an ObjectResult of rows. Methods
 * returning int give the row count the provider reports, and some also fill a caller-supplied
 * ObjectParameter. The methods keep no fields of their own; the context's connection is the only
 * thing they share.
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
        /// Runs the AcceptanceReport function import with four optional filters and returns its
        /// rows as AcceptanceReport_Result objects. The ObjectResult can be enumerated only once,
        /// so a caller that needs the rows twice should copy them into a list first.
        /// </summary>
        public virtual ObjectResult<AcceptanceReport_Result> AcceptanceReport(Nullable<int> districtOID, Nullable<int> driverOID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            // A null districtOID still produces a parameter, typed as int with no value. The
            // database function, not this code, decides what a missing filter means.
            var districtOIDParameter = districtOID.HasValue ?
                new ObjectParameter("districtOID", districtOID) :
                new ObjectParameter("districtOID", typeof(int));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("driverOID", driverOID) :
                new ObjectParameter("driverOID", typeof(int));
    
            // Both dates are passed as given, time part included. Nothing here checks that
            // fromDate comes before toDate.
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(System.DateTime));
    
            // The string must match the function import's name, and each parameter name must match
            // that import's parameters. A mismatch fails only at run time, not at compile time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<AcceptanceReport_Result>("AcceptanceReport", districtOIDParameter, driverOIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// Returns the GetContactUsList rows for one optional user id. A null userid is sent as a
        /// typed int parameter with no value.
        /// </summary>
        public virtual ObjectResult<GetContactUsList_Result> GetContactUsList(Nullable<int> userid)
        {
            var useridParameter = userid.HasValue ?
                new ObjectParameter("userid", userid) :
                new ObjectParameter("userid", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetContactUsList_Result>("GetContactUsList", useridParameter);
        }
    
        /// <summary>
        /// Calls UpdateCustomerAsEnterpriseAdmin and returns the non-query count from
        /// ExecuteFunction. The caller builds result itself; after the call its Value holds what
        /// the database function set, so read that object for the function's own outcome rather
        /// than the return value.
        /// </summary>
        public virtual int UpdateCustomerAsEnterpriseAdmin(string mobileNumber, Nullable<int> enterpriseId, ObjectParameter result)
        {
            // The binding name is the string MobileNumber, not the C# argument name. A null string
            // becomes a typed string parameter with no value, while an empty string is sent as an
            // actual empty value.
            var mobileNumberParameter = mobileNumber != null ?
                new ObjectParameter("MobileNumber", mobileNumber) :
                new ObjectParameter("MobileNumber", typeof(string));
    
            var enterpriseIdParameter = enterpriseId.HasValue ?
                new ObjectParameter("enterpriseId", enterpriseId) :
                new ObjectParameter("enterpriseId", typeof(int));
    
            // result is forwarded unchanged as the last parameter, so its name and type must
            // already match what the import declares.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateCustomerAsEnterpriseAdmin", mobileNumberParameter, enterpriseIdParameter, result);
        }
    
        /// <summary>
        /// Returns the GetEnterpriseAdmin rows for one optional enterprise id. A null id is sent as
        /// a typed int parameter with no value.
        /// </summary>
        public virtual ObjectResult<GetEnterpriseAdmin_Result> GetEnterpriseAdmin(Nullable<int> enterpriseId)
        {
            var enterpriseIdParameter = enterpriseId.HasValue ?
                new ObjectParameter("enterpriseId", enterpriseId) :
                new ObjectParameter("enterpriseId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEnterpriseAdmin_Result>("GetEnterpriseAdmin", enterpriseIdParameter);
        }
    
        /// <summary>
        /// Looks up GetDriverIMEINo rows by the driver's mobile string. The string is passed
        /// exactly as given, with no trimming or reformatting.
        /// </summary>
        public virtual ObjectResult<GetDriverIMEINo_Result> GetDriverIMEINo(string driverMobile)
        {
            var driverMobileParameter = driverMobile != null ?
                new ObjectParameter("DriverMobile", driverMobile) :
                new ObjectParameter("DriverMobile", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverIMEINo_Result>("GetDriverIMEINo", driverMobileParameter);
        }
    
        /// <summary>
        /// Calls UpdateContactUsAsResolved for one record and returns the provider's row count.
        /// ADO.NET reports -1 when a procedure suppresses row counts, so a return of 0 or -1 is not
        /// by itself proof of failure.
        /// </summary>
        public virtual int UpdateContactUsAsResolved(Nullable<long> recordOID)
        {
            // The record id is typed long here, so the matching import parameter must be a 64-bit
            // type as well.
            var recordOIDParameter = recordOID.HasValue ?
                new ObjectParameter("recordOID", recordOID) :
                new ObjectParameter("recordOID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateContactUsAsResolved", recordOIDParameter);
        }
    
        /// <summary>
        /// Returns the GetDriversBallanceForCompany rows for one optional company id. A null id is
        /// sent as a typed int parameter with no value.
        /// </summary>
        public virtual ObjectResult<GetDriversBallanceForCompany_Result> GetDriversBallanceForCompany(Nullable<int> companyId)
        {
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriversBallanceForCompany_Result>("GetDriversBallanceForCompany", companyIdParameter);
        }
    
        /// <summary>
        /// Maps nine optional filters onto GetAllBookings parameters. Strings and nullable values
        /// alike fall back to a typed empty parameter when null, so callers may supply any mix of
        /// filters.
        /// </summary>
        public virtual ObjectResult<GetAllBookings_Result> GetAllBookings(Nullable<int> booktype, string cartype, string status, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> companyId, Nullable<int> orgOID, string bookedBy, Nullable<int> enterpriseCustomer)
        {
            var booktypeParameter = booktype.HasValue ?
                new ObjectParameter("booktype", booktype) :
                new ObjectParameter("booktype", typeof(int));
    
            var cartypeParameter = cartype != null ?
                new ObjectParameter("cartype", cartype) :
                new ObjectParameter("cartype", typeof(string));
    
            // From this point the binding names are capitalised (Status, FromDate, ToDate,
            // CompanyId, OrgOID, BookedBy, EnterpriseCustomer), while booktype and cartype stay
            // lower case. Keep each string as written so it keeps matching the import.
            var statusParameter = status != null ?
                new ObjectParameter("Status", status) :
                new ObjectParameter("Status", typeof(string));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("FromDate", fromDate) :
                new ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("ToDate", toDate) :
                new ObjectParameter("ToDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new ObjectParameter("OrgOID", orgOID) :
                new ObjectParameter("OrgOID", typeof(int));
    
            var bookedByParameter = bookedBy != null ?
                new ObjectParameter("BookedBy", bookedBy) :
                new ObjectParameter("BookedBy", typeof(string));
    
            // enterpriseCustomer is sent as an int, not a bool. Whatever values the database
            // function distinguishes for it must come from the caller as numbers.
            var enterpriseCustomerParameter = enterpriseCustomer.HasValue ?
                new ObjectParameter("EnterpriseCustomer", enterpriseCustomer) :
                new ObjectParameter("EnterpriseCustomer", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAllBookings_Result>("GetAllBookings", booktypeParameter, cartypeParameter, statusParameter, fromDateParameter, toDateParameter, companyIdParameter, orgOIDParameter, bookedByParameter, enterpriseCustomerParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns every row the GetCurrenciesList import yields.
        /// </summary>
        public virtual ObjectResult<GetCurrenciesList_Result> GetCurrenciesList()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCurrenciesList_Result>("GetCurrenciesList");
        }
    
        /// <summary>
        /// Yields nullable ints rather than entity rows, because the import returns a scalar
        /// column. Any element may be null where the database returns NULL; a one-row result, for
        /// example, gives a single element that FirstOrDefault can read.
        /// </summary>
        public virtual ObjectResult<Nullable<int>> GetDriverAvailableTimeTEMPTEMP(Nullable<System.DateTime> dFrom, Nullable<System.DateTime> dTo, Nullable<int> driverOID)
        {
            // dFrom and dTo are passed independently. No check here makes dFrom precede dTo.
            var dFromParameter = dFrom.HasValue ?
                new ObjectParameter("dFrom", dFrom) :
                new ObjectParameter("dFrom", typeof(System.DateTime));
    
            var dToParameter = dTo.HasValue ?
                new ObjectParameter("dTo", dTo) :
                new ObjectParameter("dTo", typeof(System.DateTime));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("driverOID", driverOID) :
                new ObjectParameter("driverOID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("GetDriverAvailableTimeTEMPTEMP", dFromParameter, dToParameter, driverOIDParameter);
        }
    
        /// <summary>
        /// Sends eleven input values and the caller-built notificationMessage to
        /// Add_DriverWalletTransaction, and returns the row count. Any message the function sets
        /// appears in notificationMessage.Value after the call; the return value does not carry it.
        /// </summary>
        public virtual int Add_DriverWalletTransaction(Nullable<int> driverID, string driverName, Nullable<long> customerID, Nullable<double> amount, Nullable<int> currency, Nullable<long> bookingID, string iMENo, Nullable<int> paymentType, string notes, Nullable<int> userOID, Nullable<System.DateTime> transactionDate, ObjectParameter notificationMessage)
        {
            var driverIDParameter = driverID.HasValue ?
                new ObjectParameter("driverID", driverID) :
                new ObjectParameter("driverID", typeof(int));
    
            var driverNameParameter = driverName != null ?
                new ObjectParameter("driverName", driverName) :
                new ObjectParameter("driverName", typeof(string));
    
            // Here CustomerID is capitalised while driverID and driverName are not. Each name
            // string must stay as the import spells it.
            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(long));
    
            // amount is a double, so decimal amounts such as 0.1 are carried in binary floating
            // point. No rounding to currency precision is done here.
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            var currencyParameter = currency.HasValue ?
                new ObjectParameter("currency", currency) :
                new ObjectParameter("currency", typeof(int));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("bookingID", bookingID) :
                new ObjectParameter("bookingID", typeof(long));
    
            // A null IMENo becomes a typed string parameter with no value. An empty string is sent
            // as a real empty value, which the database can treat differently from NULL.
            var iMENoParameter = iMENo != null ?
                new ObjectParameter("IMENo", iMENo) :
                new ObjectParameter("IMENo", typeof(string));
    
            var paymentTypeParameter = paymentType.HasValue ?
                new ObjectParameter("PaymentType", paymentType) :
                new ObjectParameter("PaymentType", typeof(int));
    
            var notesParameter = notes != null ?
                new ObjectParameter("notes", notes) :
                new ObjectParameter("notes", typeof(string));
    
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("userOID", userOID) :
                new ObjectParameter("userOID", typeof(int));
    
            // transactionDate is optional. When it is null the parameter carries no value, and any
            // default date is left to the database function.
            var transactionDateParameter = transactionDate.HasValue ?
                new ObjectParameter("transactionDate", transactionDate) :
                new ObjectParameter("transactionDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Add_DriverWalletTransaction", driverIDParameter, driverNameParameter, customerIDParameter, amountParameter, currencyParameter, bookingIDParameter, iMENoParameter, paymentTypeParameter, notesParameter, userOIDParameter, transactionDateParameter, notificationMessage);
        }
    
        /// <summary>
        /// Runs GetBallaceForAllCustomers with eight optional filters. The two booleans go out as
        /// typed bool parameters with no value when null, so null, true and false are three
        /// distinct inputs.
        /// </summary>
        public virtual ObjectResult<GetBallaceForAllCustomers_Result> GetBallaceForAllCustomers(string name, string mobile, Nullable<bool> isblocked, Nullable<bool> isDealer, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<System.DateTime> queryDate, Nullable<int> district)
        {
            var nameParameter = name != null ?
                new ObjectParameter("name", name) :
                new ObjectParameter("name", typeof(string));
    
            var mobileParameter = mobile != null ?
                new ObjectParameter("mobile", mobile) :
                new ObjectParameter("mobile", typeof(string));
    
            var isblockedParameter = isblocked.HasValue ?
                new ObjectParameter("isblocked", isblocked) :
                new ObjectParameter("isblocked", typeof(bool));
    
            var isDealerParameter = isDealer.HasValue ?
                new ObjectParameter("isDealer", isDealer) :
                new ObjectParameter("isDealer", typeof(bool));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(System.DateTime));
    
            // queryDate is its own parameter, separate from the fromDate and toDate pair. Nothing
            // here relates the three dates to each other.
            var queryDateParameter = queryDate.HasValue ?
                new ObjectParameter("queryDate", queryDate) :
                new ObjectParameter("queryDate", typeof(System.DateTime));
    
            var districtParameter = district.HasValue ?
                new ObjectParameter("district", district) :
                new ObjectParameter("district", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBallaceForAllCustomers_Result>("GetBallaceForAllCustomers", nameParameter, mobileParameter, isblockedParameter, isDealerParameter, fromDateParameter, toDateParameter, queryDateParameter, districtParameter);
        }
    
        /// <summary>
        /// Returns the GetCustomerTransactiontTypes rows filtered by a transactionSign string,
        /// which is passed exactly as given. A null sign is sent as a typed string parameter with
        /// no value.
        /// </summary>
        public virtual ObjectResult<GetCustomerTransactiontTypes_Result> GetCustomerTransactiontTypes(string transactionSign)
        {
            var transactionSignParameter = transactionSign != null ?
                new ObjectParameter("transactionSign", transactionSign) :
                new ObjectParameter("transactionSign", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerTransactiontTypes_Result>("GetCustomerTransactiontTypes", transactionSignParameter);
        }
    
        /// <summary>
        /// Sends fourteen values to Add_WalletTransactions and returns the row count. Unlike
        /// Add_DriverWalletTransaction, it takes no output ObjectParameter, so that count is the
        /// only feedback the caller gets.
        /// </summary>
        public virtual int Add_WalletTransactions(Nullable<long> customerID, Nullable<double> amount, Nullable<long> bookingID, string notes, Nullable<bool> hasConversion, Nullable<int> fromCurrency, Nullable<int> currency, Nullable<double> valueInOrginalCurrency, Nullable<double> conversionRate, string conversionHint, Nullable<int> transactionType, Nullable<System.DateTime> transactionDate, Nullable<bool> isBounsCredit, Nullable<System.DateTime> bonusCreditExpireDate)
        {
            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(long));
    
            var amountParameter = amount.HasValue ?
                new ObjectParameter("amount", amount) :
                new ObjectParameter("amount", typeof(double));
    
            var bookingIDParameter = bookingID.HasValue ?
                new ObjectParameter("bookingID", bookingID) :
                new ObjectParameter("bookingID", typeof(long));
    
            var notesParameter = notes != null ?
                new ObjectParameter("notes", notes) :
                new ObjectParameter("notes", typeof(string));
    
            // The conversion fields are separate parameters. Nothing here requires fromCurrency,
            // valueInOrginalCurrency, conversionRate or conversionHint to be set when
            // hasConversion is true, nor checks them against amount.
            var hasConversionParameter = hasConversion.HasValue ?
                new ObjectParameter("hasConversion", hasConversion) :
                new ObjectParameter("hasConversion", typeof(bool));
    
            var fromCurrencyParameter = fromCurrency.HasValue ?
                new ObjectParameter("fromCurrency", fromCurrency) :
                new ObjectParameter("fromCurrency", typeof(int));
    
            var currencyParameter = currency.HasValue ?
                new ObjectParameter("currency", currency) :
                new ObjectParameter("currency", typeof(int));
    
            var valueInOrginalCurrencyParameter = valueInOrginalCurrency.HasValue ?
                new ObjectParameter("valueInOrginalCurrency", valueInOrginalCurrency) :
                new ObjectParameter("valueInOrginalCurrency", typeof(double));
    
            var conversionRateParameter = conversionRate.HasValue ?
                new ObjectParameter("conversionRate", conversionRate) :
                new ObjectParameter("conversionRate", typeof(double));
    
            var conversionHintParameter = conversionHint != null ?
                new ObjectParameter("conversionHint", conversionHint) :
                new ObjectParameter("conversionHint", typeof(string));
    
            var transactionTypeParameter = transactionType.HasValue ?
                new ObjectParameter("transactionType", transactionType) :
                new ObjectParameter("transactionType", typeof(int));
    
            var transactionDateParameter = transactionDate.HasValue ?
                new ObjectParameter("transactionDate", transactionDate) :
                new ObjectParameter("transactionDate", typeof(System.DateTime));
    
            // isBounsCredit and bonusCreditExpireDate are also passed separately, so an expiry
            // date can be sent with a null or false flag. The database function must handle that
            // combination.
            var isBounsCreditParameter = isBounsCredit.HasValue ?
                new ObjectParameter("isBounsCredit", isBounsCredit) :
                new ObjectParameter("isBounsCredit", typeof(bool));
    
            var bonusCreditExpireDateParameter = bonusCreditExpireDate.HasValue ?
                new ObjectParameter("bonusCreditExpireDate", bonusCreditExpireDate) :
                new ObjectParameter("bonusCreditExpireDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Add_WalletTransactions", customerIDParameter, amountParameter, bookingIDParameter, notesParameter, hasConversionParameter, fromCurrencyParameter, currencyParameter, valueInOrginalCurrencyParameter, conversionRateParameter, conversionHintParameter, transactionTypeParameter, transactionDateParameter, isBounsCreditParameter, bonusCreditExpireDateParameter);
        }
    
        /// <summary>
        /// Takes the same transactionSign filter as GetCustomerTransactiontTypes but calls
        /// GetPaymentTypes and returns GetPaymentTypes_Result rows.
        /// </summary>
        public virtual ObjectResult<GetPaymentTypes_Result> GetPaymentTypes(string transactionSign)
        {
            var transactionSignParameter = transactionSign != null ?
                new ObjectParameter("transactionSign", transactionSign) :
                new ObjectParameter("transactionSign", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPaymentTypes_Result>("GetPaymentTypes", transactionSignParameter);
        }
    
        /// <summary>
        /// Returns GetDriverDayStatus rows for one driver and one day. dayDate is sent with its
        /// time part intact, under the capitalised name DayDate.
        /// </summary>
        public virtual ObjectResult<GetDriverDayStatus_Result> GetDriverDayStatus(Nullable<int> driverOID, Nullable<System.DateTime> dayDate)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("driverOID", driverOID) :
                new ObjectParameter("driverOID", typeof(int));
    
            var dayDateParameter = dayDate.HasValue ?
                new ObjectParameter("DayDate", dayDate) :
                new ObjectParameter("DayDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverDayStatus_Result>("GetDriverDayStatus", driverOIDParameter, dayDateParameter);
        }
    
        /// <summary>
        /// Takes no arguments, unlike GetCustomerTransactiontTypes, and returns every row of the
        /// GetAllCustomerTransactiontTypes import.
        /// </summary>
        public virtual ObjectResult<GetAllCustomerTransactiontTypes_Result> GetAllCustomerTransactiontTypes()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAllCustomerTransactiontTypes_Result>("GetAllCustomerTransactiontTypes");
        }
    
        /// <summary>
        /// Returns GetCustomerBalanceDetails rows for one customer, one user, a token string and an
        /// optional date range. The id types differ: customerID and UserOID are both long.
        /// </summary>
        public virtual ObjectResult<GetCustomerBalanceDetails_Result> GetCustomerBalanceDetails(Nullable<long> customerID, Nullable<long> userOID, string token, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string transactionIdsList)
        {
            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("customerID", customerID) :
                new ObjectParameter("customerID", typeof(long));
    
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            // Token is forwarded as a plain string parameter. This method does not inspect or
            // validate it.
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(System.DateTime));
    
            // TransactionIdsList is one string, not a collection. Any set of ids must already be
            // joined into a single string in the format the database function parses.
            var transactionIdsListParameter = transactionIdsList != null ?
                new ObjectParameter("TransactionIdsList", transactionIdsList) :
                new ObjectParameter("TransactionIdsList", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerBalanceDetails_Result>("GetCustomerBalanceDetails", customerIDParameter, userOIDParameter, tokenParameter, fromDateParameter, toDateParameter, transactionIdsListParameter);
        }
    
        /// <summary>
        /// Mirrors GetCustomerBalanceDetails with the same names and order, except the first
        /// parameter is driverID, an int, instead of customerID, a long. The two methods call
        /// different imports and return different row types.
        /// </summary>
        public virtual ObjectResult<GetDriverBallanceDetails_Result> GetDriverBallanceDetails(Nullable<int> driverID, Nullable<long> userOID, string token, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string transactionIdsList)
        {
            var driverIDParameter = driverID.HasValue ?
                new ObjectParameter("driverID", driverID) :
                new ObjectParameter("driverID", typeof(int));
    
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("UserOID", userOID) :
                new ObjectParameter("UserOID", typeof(long));
    
            var tokenParameter = token != null ?
                new ObjectParameter("Token", token) :
                new ObjectParameter("Token", typeof(string));
    
            var fromDateParameter = fromDate.HasValue ?
                new ObjectParameter("fromDate", fromDate) :
                new ObjectParameter("fromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new ObjectParameter("toDate", toDate) :
                new ObjectParameter("toDate", typeof(System.DateTime));
    
            // Like the customer variant, the transaction id list travels as a single string. A
            // null list is sent as a typed string parameter with no value.
            var transactionIdsListParameter = transactionIdsList != null ?
                new ObjectParameter("TransactionIdsList", transactionIdsList) :
                new ObjectParameter("TransactionIdsList", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverBallanceDetails_Result>("GetDriverBallanceDetails", driverIDParameter, userOIDParameter, tokenParameter, fromDateParameter, toDateParameter, transactionIdsListParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns every row of the GetAllDriverPaymentTypes import.
        /// </summary>
        public virtual ObjectResult<GetAllDriverPaymentTypes_Result> GetAllDriverPaymentTypes()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAllDriverPaymentTypes_Result>("GetAllDriverPaymentTypes");
        }
    
        /// <summary>
        /// Returns GetAllBookingsForCustomer rows for a customer and a user, both long ids, and
        /// either may be null.
        /// </summary>
        public virtual ObjectResult<GetAllBookingsForCustomer_Result> GetAllBookingsForCustomer(Nullable<long> customerOID, Nullable<long> userOID)
        {
            var customerOIDParameter = customerOID.HasValue ?
                new ObjectParameter("customerOID", customerOID) :
                new ObjectParameter("customerOID", typeof(long));
    
            // Here the name is userOID in lower camel case, while the balance-detail methods send
            // UserOID. Each method must keep the spelling its own import uses.
            var userOIDParameter = userOID.HasValue ?
                new ObjectParameter("userOID", userOID) :
                new ObjectParameter("userOID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAllBookingsForCustomer_Result>("GetAllBookingsForCustomer", customerOIDParameter, userOIDParameter);
        }
    }
}
