/*
 * Calls database functions through Entity Framework function imports on the VelriRexEntities
 * context, with one wrapper method per import. Each wrapper turns its arguments into
 * ObjectParameter objects. When a string argument is null or a nullable argument has no value, it
 * uses a parameter that carries only a type, so the database receives a null. It then hands the
 * function name and the parameters to the underlying ObjectContext. Wrappers with a row type
 * return an ObjectResult of the matching _Result class; it is read from the database as the caller
 * enumerates it and can be enumerated only once. The other wrappers return the int from the
 * non-generic ExecuteFunction; the wrappers share no state beyond the context itself and can be
 * called in any order, but results must be consumed before the context is disposed.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;

namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {
        // Function import wrappers
        public virtual System.Data.Entity.Core.Objects.ObjectResult<CustomerSearch_Result> CustomerSearch(string mobileNo, string customerName, Nullable<int> companyID)
        {
            // Every argument becomes a parameter whose name string must match the CustomerSearch
            // function import exactly. A null mobileNo, for example, still produces a MobileNo
            // parameter typed as string but with no value, so the parameter list keeps its shape
            // and the procedure sees a database null.
            var mobileNoParameter = mobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", mobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", typeof(string));
            // Only a null reference takes the typed-null branch; an empty customerName is sent as
            // an empty string, which a search procedure may treat differently from null.
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", typeof(string));
            // companyID is int?, so HasValue picks between the boxed value and an int-typed null.
            // Every nullable argument in this class follows the same pattern.
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));

            // DbContext implements IObjectContextAdapter explicitly, so this cast is the only way
            // to reach the ObjectContext that runs function imports. The ObjectResult is not
            // materialized here: rows stream as the caller enumerates, and enumerating a second
            // time throws, so call ToList first if the rows are needed twice.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CustomerSearch_Result>("CustomerSearch", mobileNoParameter, customerNameParameter, companyIDParameter);
        }

        /// <summary>
        /// Takes the customerID that selects the customer, plus a new name, a black-list flag, a
        /// calling number and the company. The argument order of this method does not have to match
        /// the order of the parameter array below. Each value travels under its own parameter name.
        /// </summary>
        public virtual int CustomerEdit(string customerName, Nullable<long> customerID, Nullable<bool> is_black_List, string customerCallingNumber, Nullable<int> companyId)
        {
            // Same null rule as elsewhere: a null name is sent as a string-typed null, not left
            // out, so the procedure always receives all five parameters.
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", typeof(string));
            var customerIDParameter = customerID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerID", customerID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerID", typeof(long));
            // For the bool? flag, false is a real value and goes through as false; only a flag
            // with no value becomes a bool-typed null.
            var is_black_ListParameter = is_black_List.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_black_List", is_black_List) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_black_List", typeof(bool));
            var customerCallingNumberParameter = customerCallingNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", customerCallingNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", typeof(string));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            // The non-generic ExecuteFunction runs the import without reading rows into objects
            // and returns an int, which Entity Framework reports as the number of rows affected.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CustomerEdit", customerNameParameter, customerIDParameter, is_black_ListParameter, customerCallingNumberParameter, companyIdParameter);
        }

        /// <summary>
        /// Same fields as CustomerEdit minus the customer ID, since no existing row is selected. An
        /// omitted companyId reaches the database as null, not as zero, so a caller wanting company
        /// 0 must pass 0 explicitly.
        /// </summary>
        public virtual int AddCompanyCustomer(string customerName, Nullable<bool> is_black_List, string customerCallingNumber, Nullable<int> companyId)
        {
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", typeof(string));
            // Passing null here and passing false are two different calls: the first sends a null,
            // the second sends false.
            var is_black_ListParameter = is_black_List.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_black_List", is_black_List) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_black_List", typeof(bool));
            var customerCallingNumberParameter = customerCallingNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", customerCallingNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", typeof(string));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddCompanyCustomer", customerNameParameter, is_black_ListParameter, customerCallingNumberParameter, companyIdParameter);
        }

        /// <summary>
        /// Looks up rows by device IMEI within a company, returning
        /// GetVehicleCurrentLocation_Result rows.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetVehicleCurrentLocation_Result> GetVehicleCurrentLocation(string iMEIno, Nullable<int> companyId)
        {
            // An empty IMEI string is sent as an empty value; only a null reference is turned into
            // a typed null.
            var iMEInoParameter = iMEIno != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEIno", iMEIno) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEIno", typeof(string));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetVehicleCurrentLocation_Result>("GetVehicleCurrentLocation", iMEInoParameter, companyIdParameter);
        }

        /// <summary>
        /// Date and time go to the database as two separate parameters, a DateTime? and a
        /// TimeSpan?. A caller holding a single DateTime must split it; for example, 14:30 on some
        /// day becomes that value's Date for acionDate and its TimeOfDay, 14:30:00, for actionTime.
        /// Names such as vehicleID, driverID, AcionDate, companyId and IMEINo must stay exactly as
        /// written to match the import.
        /// </summary>
        public virtual int AddVehicleToQueueManually(Nullable<int> vehicleID, Nullable<int> driverID, Nullable<System.DateTime> acionDate, Nullable<System.TimeSpan> actionTime, Nullable<int> companyId, string iMEINo)
        {
            var vehicleIDParameter = vehicleID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleID", vehicleID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleID", typeof(int));
            var driverIDParameter = driverID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverID", driverID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverID", typeof(int));
            // The typed-null fallbacks use System.DateTime and System.TimeSpan so the provider
            // still knows the database type when no value is given.
            var acionDateParameter = acionDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AcionDate", acionDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AcionDate", typeof(System.DateTime));
            var actionTimeParameter = actionTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ActionTime", actionTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ActionTime", typeof(System.TimeSpan));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
            // The IMEI is passed alongside vehicleID and driverID; nothing here checks that the
            // three refer to the same vehicle.
            var iMEINoParameter = iMEINo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", iMEINo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", typeof(string));

            // Six parameters are passed in one call, and the int result is returned unchanged to
            // the caller.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddVehicleToQueueManually", vehicleIDParameter, driverIDParameter, acionDateParameter, actionTimeParameter, companyIdParameter, iMEINoParameter);
        }

        /// <summary>
        /// Sends a message to a driver identified by DriverOID and device IMEINo. Its signature and
        /// parameter names are the same as SendNormalAnnouncment, so the function import name is
        /// the only difference between the two calls.
        /// </summary>
        public virtual int SendCancelAnnouncment(string messags, Nullable<int> driverOID, string iMEINo)
        {
            // The message text is passed as given, with no length limit or trimming applied here.
            var messagsParameter = messags != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("messags", messags) :
                new System.Data.Entity.Core.Objects.ObjectParameter("messags", typeof(string));
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
            var iMEINoParameter = iMEINo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", iMEINo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", typeof(string));

            // Uses the import name SendCancelAnnouncment; swapping this string with the one in
            // SendNormalAnnouncment would silently send the other kind of message.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SendCancelAnnouncment", messagsParameter, driverOIDParameter, iMEINoParameter);
        }

        /// <summary>
        /// Mirrors SendCancelAnnouncment parameter for parameter; only the import name passed to
        /// ExecuteFunction differs.
        /// </summary>
        public virtual int SendNormalAnnouncment(string messags, Nullable<int> driverOID, string iMEINo)
        {
            var messagsParameter = messags != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("messags", messags) :
                new System.Data.Entity.Core.Objects.ObjectParameter("messags", typeof(string));
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
            var iMEINoParameter = iMEINo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", iMEINo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", typeof(string));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("SendNormalAnnouncment", messagsParameter, driverOIDParameter, iMEINoParameter);
        }

        /// <summary>
        /// Takes a single long? booking ID. A null bookingId is sent as a long-typed null, so the
        /// rows returned then depend only on how the procedure treats a missing ID.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetNotRespondedAndRejetcedDrivers_Result> GetNotRespondedAndRejetcedDrivers(Nullable<long> bookingId)
        {
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", typeof(long));

            // Returns GetNotRespondedAndRejetcedDrivers_Result rows as a single-use ObjectResult.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNotRespondedAndRejetcedDrivers_Result>("GetNotRespondedAndRejetcedDrivers", bookingIdParameter);
        }

        /// <summary>
        /// Passes nine invoice fields straight through. Nothing here checks that invoiceAmount
        /// equals numberOfUnits times unitPrice; for example, 12 units at 2.50 would be 30.00. Any
        /// such rule is left to the caller or the database.
        /// </summary>
        public virtual int AddInvoice(Nullable<int> companyId, string invoiceNumber, Nullable<System.DateTime> invoiceDate, string invoicePeriod, string invoiceStatus, Nullable<int> numberOfUnits, Nullable<decimal> unitPrice, Nullable<decimal> invoiceAmount, string invoiceFileName)
        {
            // Any field may be left null, and it is then sent as a typed null of its own type.
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
            var invoiceNumberParameter = invoiceNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceNumber", invoiceNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceNumber", typeof(string));
            var invoiceDateParameter = invoiceDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceDate", invoiceDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceDate", typeof(System.DateTime));
            var invoicePeriodParameter = invoicePeriod != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoicePeriod", invoicePeriod) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoicePeriod", typeof(string));
            var invoiceStatusParameter = invoiceStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceStatus", invoiceStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceStatus", typeof(string));
            var numberOfUnitsParameter = numberOfUnits.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NumberOfUnits", numberOfUnits) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NumberOfUnits", typeof(int));
            // Prices and amounts stay decimal from caller to database, so values such as 2.50 are
            // not put through binary floating-point rounding.
            var unitPriceParameter = unitPrice.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UnitPrice", unitPrice) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UnitPrice", typeof(decimal));
            var invoiceAmountParameter = invoiceAmount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceAmount", invoiceAmount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceAmount", typeof(decimal));
            var invoiceFileNameParameter = invoiceFileName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceFileName", invoiceFileName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceFileName", typeof(string));

            // Nine parameters are passed in one call; the file name is only sent as a string, and
            // no file is read or written here.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddInvoice", companyIdParameter, invoiceNumberParameter, invoiceDateParameter, invoicePeriodParameter, invoiceStatusParameter, numberOfUnitsParameter, unitPriceParameter, invoiceAmountParameter, invoiceFileNameParameter);
        }

        /// <summary>
        /// Takes the AddInvoice fields plus an int? OID that identifies the invoice. A null OID is
        /// sent as an int-typed null like any other missing value.
        /// </summary>
        public virtual int UpdateInvoice(Nullable<int> oID, Nullable<int> companyId, string invoiceNumber, Nullable<System.DateTime> invoiceDate, string invoicePeriod, string invoiceStatus, Nullable<int> numberOfUnits, Nullable<decimal> unitPrice, Nullable<decimal> invoiceAmount, string invoiceFileName)
        {
            var oIDParameter = oID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", oID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", typeof(int));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
            var invoiceNumberParameter = invoiceNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceNumber", invoiceNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceNumber", typeof(string));
            var invoiceDateParameter = invoiceDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceDate", invoiceDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceDate", typeof(System.DateTime));
            var invoicePeriodParameter = invoicePeriod != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoicePeriod", invoicePeriod) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoicePeriod", typeof(string));
            var invoiceStatusParameter = invoiceStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceStatus", invoiceStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceStatus", typeof(string));
            var numberOfUnitsParameter = numberOfUnits.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("NumberOfUnits", numberOfUnits) :
                new System.Data.Entity.Core.Objects.ObjectParameter("NumberOfUnits", typeof(int));
            var unitPriceParameter = unitPrice.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UnitPrice", unitPrice) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UnitPrice", typeof(decimal));
            var invoiceAmountParameter = invoiceAmount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceAmount", invoiceAmount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceAmount", typeof(decimal));
            var invoiceFileNameParameter = invoiceFileName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceFileName", invoiceFileName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceFileName", typeof(string));

            // OID is sent first, followed by the same nine parameters that AddInvoice sends.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateInvoice", oIDParameter, companyIdParameter, invoiceNumberParameter, invoiceDateParameter, invoicePeriodParameter, invoiceStatusParameter, numberOfUnitsParameter, unitPriceParameter, invoiceAmountParameter, invoiceFileNameParameter);
        }

        /// <summary>
        /// Filters invoices by company, a fromDate to toDate range, and a status string. Both dates
        /// are passed exactly as given with no time part stripped, so a toDate at midnight carries
        /// 00:00 into whatever comparison the procedure makes.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompanyInvoices_Result> GetCompanyInvoices(Nullable<int> companyId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string invoiceStatus)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromDate", typeof(System.DateTime));
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("toDate", typeof(System.DateTime));
            var invoiceStatusParameter = invoiceStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceStatus", invoiceStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("InvoiceStatus", typeof(string));

            // Returns GetCompanyInvoices_Result rows. The parameter names here are companyId,
            // fromDate and toDate in lower camel case, while InvoiceStatus is capitalised,
            // matching the import.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompanyInvoices_Result>("GetCompanyInvoices", companyIdParameter, fromDateParameter, toDateParameter, invoiceStatusParameter);
        }

        /// <summary>
        /// Takes oid, a mobile number and an int flag rather than a bool. The int is passed through
        /// unchanged, so what values such as 0 or 1 mean is decided by the procedure, not here.
        /// </summary>
        public virtual int UpdateCustomerApplicationBlockStatus(Nullable<long> oid, string mobileNo, Nullable<int> isBlooked)
        {
            var oidParameter = oid.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("oid", oid) :
                new System.Data.Entity.Core.Objects.ObjectParameter("oid", typeof(long));
            var mobileNoParameter = mobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", mobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", typeof(string));
            var isBloockedParameter = isBlooked.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("isBlooked", isBlooked) :
                new System.Data.Entity.Core.Objects.ObjectParameter("isBlooked", typeof(int));

            // Both the oid and the mobile number are sent, even when only one is known; the
            // missing one becomes a typed null.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateCustomerApplicationBlockStatus", oidParameter, mobileNoParameter, isBloockedParameter);
        }

        /// <summary>
        /// Selects by year and month as separate ints; for example, monthNumber 2 with yearNumber
        /// 2023 asks for February of that year. No range check is made here, so a monthNumber of 0
        /// or 13 is sent as is.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBillDetails_Result> GetBillDetails(Nullable<int> yearNumber, Nullable<int> monthNumber, Nullable<int> companyId)
        {
            var yearNumberParameter = yearNumber.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("yearNumber", yearNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("yearNumber", typeof(int));
            var monthNumberParameter = monthNumber.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("monthNumber", monthNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("monthNumber", typeof(int));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            // Returns GetBillDetails_Result rows for the given period and company.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBillDetails_Result>("GetBillDetails", yearNumberParameter, monthNumberParameter, companyIdParameter);
        }

        /// <summary>
        /// Passes user, organisation and company IDs, all int?. Any of them may be left null and
        /// then reaches the procedure as an int-typed null.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetVehicles_Result> pGetVehicles(Nullable<int> userOID, Nullable<int> orgOID, Nullable<int> companyId)
        {
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));

            // Returns pGetVehicles_Result rows; the parameter named companyId is lower camel case
            // here, matching this import.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetVehicles_Result>("pGetVehicles", userOIDParameter, orgOIDParameter, companyIdParameter);
        }

        /// <summary>
        /// Links a customer name and number to a landmark. The landmark ID is long? while the
        /// company ID is int?, so an int landmark ID converts implicitly at the call site, but a
        /// long company ID needs an explicit cast.
        /// </summary>
        public virtual int AddCompanyCustomerLocations(string customerName, string customerNumber, Nullable<int> companyID, Nullable<long> landmarkOID)
        {
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", typeof(string));
            var customerNumberParameter = customerNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerNumber", customerNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerNumber", typeof(string));
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
            var landmarkOIDParameter = landmarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("LandmarkOID", landmarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("LandmarkOID", typeof(long));

            // The four parameters go in one call, and the int result is returned as is.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddCompanyCustomerLocations", customerNameParameter, customerNumberParameter, companyIDParameter, landmarkOIDParameter);
        }

        /// <summary>
        /// Both IDs here are long?, whereas the announcement wrappers take the driver ID as int?.
        /// The same driver value may therefore need a different type depending on which wrapper is
        /// called.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetAllAppBookingsForDriver_Result> GetAllAppBookingsForDriver(Nullable<long> driverOID, Nullable<long> userOID)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverOID", typeof(long));
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userOID", typeof(long));

            // Returns GetAllAppBookingsForDriver_Result rows, read lazily and only once.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetAllAppBookingsForDriver_Result>("GetAllAppBookingsForDriver", driverOIDParameter, userOIDParameter);
        }

        /// <summary>
        /// Filters by booking status, a day, company and who made the booking. dayDate is a full
        /// DateTime, so whether its time part matters is decided inside the procedure.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<DailyBookings_Result> DailyBookings(string bookingStatus, Nullable<System.DateTime> dayDate, Nullable<int> companyId, string bookedBy)
        {
            var bookingStatusParameter = bookingStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingStatus", bookingStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingStatus", typeof(string));
            var dayDateParameter = dayDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DayDate", dayDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DayDate", typeof(System.DateTime));
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
            var bookedByParameter = bookedBy != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookedBy", bookedBy) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookedBy", typeof(string));

            // Any of the four filters may be null and is then sent as a typed null rather than
            // left out.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<DailyBookings_Result>("DailyBookings", bookingStatusParameter, dayDateParameter, companyIdParameter, bookedByParameter);
        }

        /// <summary>
        /// Same shape as UpdateCustomerApplicationBlockStatus: an oid, a mobile number and an int
        /// flag, here sent as isDealer.
        /// </summary>
        public virtual int UpdateCustomerDealer(Nullable<long> oid, string mobileNo, Nullable<int> isDealer)
        {
            var oidParameter = oid.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("oid", oid) :
                new System.Data.Entity.Core.Objects.ObjectParameter("oid", typeof(long));
            var mobileNoParameter = mobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", mobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", typeof(string));
            var isDealerParameter = isDealer.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("isDealer", isDealer) :
                new System.Data.Entity.Core.Objects.ObjectParameter("isDealer", typeof(int));

            // The int result is returned unchanged to the caller.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateCustomerDealer", oidParameter, mobileNoParameter, isDealerParameter);
        }

        /// <summary>
        /// Passes a user ID and a token string; a null token becomes a string-typed null parameter.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDistrictList_Result> GetDistrictList(Nullable<long> userID, string token)
        {
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));

            // Returns GetDistrictList_Result rows; the token is only passed to the database, and
            // nothing here checks it.
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDistrictList_Result>("GetDistrictList", userIDParameter, tokenParameter);
        }

        /// <summary>
        /// Takes no arguments, so ExecuteFunction gets only the name. The result is still read
        /// lazily and can be enumerated only once, like the others.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetTariffList_Result> GetTariffList()
        {
            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTariffList_Result>("GetTariffList");
        }

        /// <summary>
        /// A single company filter; omitting it sends a null companyId.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetEnterpriseCustomers_Result> GetEnterpriseCustomers(Nullable<int> companyId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));

            return ((System.Data.Entity.Infrastructure.IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetEnterpriseCustomers_Result>("GetEnterpriseCustomers", companyIdParameter);
        }
    }
}
