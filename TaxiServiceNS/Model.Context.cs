/*
 * Exposes database stored procedures as methods on the VelriRexEntities context, and every method
 * works the same way. It turns each nullable argument into an ObjectParameter, then runs the named
 * function import through the ObjectContext that sits under the DbContext. CreateBooking returns a
 * sequence of nullable longs, and GetCustomerAppBookingsForCompany returns typed rows. The four
 * driver methods return the row count that ExecuteFunction reports. The methods share no state
 * beyond the context and its connection, and no call order is needed between them. Caller-built
 * ObjectParameter arguments such as pushToken and result are passed through untouched, so the
 * caller reads any written-back value from them.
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
        /// Sends 44 booking fields plus the caller's pushToken parameter to the CreateBooking
        /// procedure. It returns an ObjectResult of nullable longs, which can be enumerated only
        /// once. Each argument is wrapped the same way: a present value becomes a valued parameter,
        /// and a null becomes a typed parameter with no value. A caller that needs pushToken's
        /// written-back Value should enumerate or dispose the result first, because Entity
        /// Framework fills output parameters only after the data reader closes.
        /// </summary>
        public virtual ObjectResult<Nullable<long>> CreateBooking(string bookedFrom, Nullable<int> carType, Nullable<int> bookType, Nullable<int> companyId, string bookingStatus, Nullable<System.DateTime> bookDateTime, Nullable<System.DateTime> createdAt, string iMEIno, Nullable<int> driverOID, Nullable<long> customerOID, string customerName, string customerPhoneNo, string fromLocation, string toLocation, string drOIDs, Nullable<int> enterpriseCustomerId, string enterpriseCustomerName, string enterpriseTripReason, Nullable<int> empOID, Nullable<int> telecallerOID, string driverName, string driverPhoneNo, string vehRegisterNo, Nullable<int> placeDetailOID, Nullable<int> promoCode_Id, string promoCode_Text, Nullable<double> customerLat, Nullable<double> customerLong, Nullable<double> customerLatTo, Nullable<double> customerLongTo, string listOfIMEI_Numbers, string noteToDriverInTitle, string customerMessage, string orderDetails, Nullable<int> tripDestinationRegionId, Nullable<int> districtId, Nullable<int> callCenterId, Nullable<bool> isGuestPayment, Nullable<double> debitAsSeenByCustomer, Nullable<int> fixedDestinationOID, string appCode, string paymentMethod, Nullable<long> oldBookingId, Nullable<double> predefinedPrice, ObjectParameter pushToken)
        {
            // For reference types the test is null, not emptiness. An empty string "" is sent as
            // an empty string, and only null becomes a database null of type string.
            var bookedFromParameter = bookedFrom != null ?
                new ObjectParameter("BookedFrom", bookedFrom) :
                new ObjectParameter("BookedFrom", typeof(string));
    
            // For nullable value types the test is HasValue, so 0 counts as a real value. carType
            // = 0 gives ObjectParameter("CarType", 0), while carType = null gives
            // ObjectParameter("CarType", typeof(int)) with a null Value. The type-only form keeps
            // the parameter's type known even when it has no value.
            var carTypeParameter = carType.HasValue ?
                new ObjectParameter("CarType", carType) :
                new ObjectParameter("CarType", typeof(int));
    
            var bookTypeParameter = bookType.HasValue ?
                new ObjectParameter("BookType", bookType) :
                new ObjectParameter("BookType", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(int));
    
            var bookingStatusParameter = bookingStatus != null ?
                new ObjectParameter("BookingStatus", bookingStatus) :
                new ObjectParameter("BookingStatus", typeof(string));
    
            // A null date gets a parameter typed as DateTime rather than being left out, so the
            // procedure still receives every parameter it declares.
            var bookDateTimeParameter = bookDateTime.HasValue ?
                new ObjectParameter("BookDateTime", bookDateTime) :
                new ObjectParameter("BookDateTime", typeof(System.DateTime));
    
            var createdAtParameter = createdAt.HasValue ?
                new ObjectParameter("CreatedAt", createdAt) :
                new ObjectParameter("CreatedAt", typeof(System.DateTime));
    
            var iMEInoParameter = iMEIno != null ?
                new ObjectParameter("IMEIno", iMEIno) :
                new ObjectParameter("IMEIno", typeof(string));
    
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            // This parameter is typed as long, unlike the other OID parameters, which are int. The
            // null branch must keep typeof(long) so the parameter type stays consistent whether or
            // not a value is supplied.
            var customerOIDParameter = customerOID.HasValue ?
                new ObjectParameter("CustomerOID", customerOID) :
                new ObjectParameter("CustomerOID", typeof(long));
    
            var customerNameParameter = customerName != null ?
                new ObjectParameter("CustomerName", customerName) :
                new ObjectParameter("CustomerName", typeof(string));
    
            var customerPhoneNoParameter = customerPhoneNo != null ?
                new ObjectParameter("CustomerPhoneNo", customerPhoneNo) :
                new ObjectParameter("CustomerPhoneNo", typeof(string));
    
            var fromLocationParameter = fromLocation != null ?
                new ObjectParameter("FromLocation", fromLocation) :
                new ObjectParameter("FromLocation", typeof(string));
    
            var toLocationParameter = toLocation != null ?
                new ObjectParameter("ToLocation", toLocation) :
                new ObjectParameter("ToLocation", typeof(string));
    
            // drOIDs is passed as one string and never parsed here. Whatever format the procedure
            // expects for this value is the caller's responsibility.
            var drOIDsParameter = drOIDs != null ?
                new ObjectParameter("DrOIDs", drOIDs) :
                new ObjectParameter("DrOIDs", typeof(string));
    
            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ?
                new ObjectParameter("EnterpriseCustomerId", enterpriseCustomerId) :
                new ObjectParameter("EnterpriseCustomerId", typeof(int));
    
            var enterpriseCustomerNameParameter = enterpriseCustomerName != null ?
                new ObjectParameter("EnterpriseCustomerName", enterpriseCustomerName) :
                new ObjectParameter("EnterpriseCustomerName", typeof(string));
    
            var enterpriseTripReasonParameter = enterpriseTripReason != null ?
                new ObjectParameter("EnterpriseTripReason", enterpriseTripReason) :
                new ObjectParameter("EnterpriseTripReason", typeof(string));
    
            var empOIDParameter = empOID.HasValue ?
                new ObjectParameter("EmpOID", empOID) :
                new ObjectParameter("EmpOID", typeof(int));
    
            var telecallerOIDParameter = telecallerOID.HasValue ?
                new ObjectParameter("TelecallerOID", telecallerOID) :
                new ObjectParameter("TelecallerOID", typeof(int));
    
            var driverNameParameter = driverName != null ?
                new ObjectParameter("DriverName", driverName) :
                new ObjectParameter("DriverName", typeof(string));
    
            var driverPhoneNoParameter = driverPhoneNo != null ?
                new ObjectParameter("DriverPhoneNo", driverPhoneNo) :
                new ObjectParameter("DriverPhoneNo", typeof(string));
    
            var vehRegisterNoParameter = vehRegisterNo != null ?
                new ObjectParameter("VehRegisterNo", vehRegisterNo) :
                new ObjectParameter("VehRegisterNo", typeof(string));
    
            var placeDetailOIDParameter = placeDetailOID.HasValue ?
                new ObjectParameter("PlaceDetailOID", placeDetailOID) :
                new ObjectParameter("PlaceDetailOID", typeof(int));
    
            var promoCode_IdParameter = promoCode_Id.HasValue ?
                new ObjectParameter("PromoCode_Id", promoCode_Id) :
                new ObjectParameter("PromoCode_Id", typeof(int));
    
            var promoCode_TextParameter = promoCode_Text != null ?
                new ObjectParameter("PromoCode_Text", promoCode_Text) :
                new ObjectParameter("PromoCode_Text", typeof(string));
    
            // The four coordinate parameters are doubles and are checked each on its own. A pickup
            // point can therefore be sent without a destination, and 0.0 is sent as a real
            // coordinate rather than as null.
            var customerLatParameter = customerLat.HasValue ?
                new ObjectParameter("CustomerLat", customerLat) :
                new ObjectParameter("CustomerLat", typeof(double));
    
            var customerLongParameter = customerLong.HasValue ?
                new ObjectParameter("CustomerLong", customerLong) :
                new ObjectParameter("CustomerLong", typeof(double));
    
            var customerLatToParameter = customerLatTo.HasValue ?
                new ObjectParameter("CustomerLatTo", customerLatTo) :
                new ObjectParameter("CustomerLatTo", typeof(double));
    
            var customerLongToParameter = customerLongTo.HasValue ?
                new ObjectParameter("CustomerLongTo", customerLongTo) :
                new ObjectParameter("CustomerLongTo", typeof(double));
    
            // Like drOIDs, this list travels as a single string parameter and is passed through
            // unchanged.
            var listOfIMEI_NumbersParameter = listOfIMEI_Numbers != null ?
                new ObjectParameter("ListOfIMEI_Numbers", listOfIMEI_Numbers) :
                new ObjectParameter("ListOfIMEI_Numbers", typeof(string));
    
            // The parameter names are case-sensitive strings that must match the function import's
            // parameter names. This one and several below start with a lowercase letter, so
            // renaming them to match the others would break that mapping.
            var noteToDriverInTitleParameter = noteToDriverInTitle != null ?
                new ObjectParameter("noteToDriverInTitle", noteToDriverInTitle) :
                new ObjectParameter("noteToDriverInTitle", typeof(string));
    
            var customerMessageParameter = customerMessage != null ?
                new ObjectParameter("customerMessage", customerMessage) :
                new ObjectParameter("customerMessage", typeof(string));
    
            var orderDetailsParameter = orderDetails != null ?
                new ObjectParameter("orderDetails", orderDetails) :
                new ObjectParameter("orderDetails", typeof(string));
    
            var tripDestinationRegionIdParameter = tripDestinationRegionId.HasValue ?
                new ObjectParameter("tripDestinationRegionId", tripDestinationRegionId) :
                new ObjectParameter("tripDestinationRegionId", typeof(int));
    
            var districtIdParameter = districtId.HasValue ?
                new ObjectParameter("DistrictId", districtId) :
                new ObjectParameter("DistrictId", typeof(int));
    
            var callCenterIdParameter = callCenterId.HasValue ?
                new ObjectParameter("callCenterId", callCenterId) :
                new ObjectParameter("callCenterId", typeof(int));
    
            // A null isGuestPayment is sent as a typed bool null, not as false. The procedure can
            // therefore tell "not given" apart from an explicit false.
            var isGuestPaymentParameter = isGuestPayment.HasValue ?
                new ObjectParameter("isGuestPayment", isGuestPayment) :
                new ObjectParameter("isGuestPayment", typeof(bool));
    
            var debitAsSeenByCustomerParameter = debitAsSeenByCustomer.HasValue ?
                new ObjectParameter("debitAsSeenByCustomer", debitAsSeenByCustomer) :
                new ObjectParameter("debitAsSeenByCustomer", typeof(double));
    
            var fixedDestinationOIDParameter = fixedDestinationOID.HasValue ?
                new ObjectParameter("fixedDestinationOID", fixedDestinationOID) :
                new ObjectParameter("fixedDestinationOID", typeof(int));
    
            var appCodeParameter = appCode != null ?
                new ObjectParameter("AppCode", appCode) :
                new ObjectParameter("AppCode", typeof(string));
    
            var paymentMethodParameter = paymentMethod != null ?
                new ObjectParameter("PaymentMethod", paymentMethod) :
                new ObjectParameter("PaymentMethod", typeof(string));
    
            // oldBookingId is long like customerOID and follows the same null rule: null becomes a
            // typed long null, and 0 is sent as 0.
            var oldBookingIdParameter = oldBookingId.HasValue ?
                new ObjectParameter("OldBookingId", oldBookingId) :
                new ObjectParameter("OldBookingId", typeof(long));
    
            // predefinedPrice goes through as a double with no rounding or range check, so a
            // negative or zero value reaches the procedure exactly as given.
            var predefinedPriceParameter = predefinedPrice.HasValue ?
                new ObjectParameter("predefinedPrice", predefinedPrice) :
                new ObjectParameter("predefinedPrice", typeof(double));
    
            // DbContext implements IObjectContextAdapter explicitly, so the cast is needed to
            // reach ObjectContext.ExecuteFunction. The array lists the parameters in the same
            // order as the method signature, with pushToken last, exactly as the caller built it.
            // Because the generic overload is used, the command's output is read as a sequence of
            // nullable long values.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<long>>("CreateBooking", bookedFromParameter, carTypeParameter, bookTypeParameter, companyIdParameter, bookingStatusParameter, bookDateTimeParameter, createdAtParameter, iMEInoParameter, driverOIDParameter, customerOIDParameter, customerNameParameter, customerPhoneNoParameter, fromLocationParameter, toLocationParameter, drOIDsParameter, enterpriseCustomerIdParameter, enterpriseCustomerNameParameter, enterpriseTripReasonParameter, empOIDParameter, telecallerOIDParameter, driverNameParameter, driverPhoneNoParameter, vehRegisterNoParameter, placeDetailOIDParameter, promoCode_IdParameter, promoCode_TextParameter, customerLatParameter, customerLongParameter, customerLatToParameter, customerLongToParameter, listOfIMEI_NumbersParameter, noteToDriverInTitleParameter, customerMessageParameter, orderDetailsParameter, tripDestinationRegionIdParameter, districtIdParameter, callCenterIdParameter, isGuestPaymentParameter, debitAsSeenByCustomerParameter, fixedDestinationOIDParameter, appCodeParameter, paymentMethodParameter, oldBookingIdParameter, predefinedPriceParameter, pushToken);
        }
    
        /// <summary>
        /// Reads booking rows for one company, relative to a point in time that the caller
        /// supplies. The rows come back as GetCustomerAppBookingsForCompany_Result objects in a
        /// single-pass ObjectResult, which should be enumerated once and then disposed.
        /// </summary>
        public virtual ObjectResult<GetCustomerAppBookingsForCompany_Result> GetCustomerAppBookingsForCompany(Nullable<int> companyId, Nullable<System.DateTime> currentDateTime)
        {
            // A null companyId is sent as a typed int null. How the procedure treats a missing
            // company is decided in the database, not here.
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(int));
    
            // The method never reads the clock itself, so the caller decides which instant counts
            // as "current". A null is sent as a typed DateTime null.
            var currentDateTimeParameter = currentDateTime.HasValue ?
                new ObjectParameter("CurrentDateTime", currentDateTime) :
                new ObjectParameter("CurrentDateTime", typeof(System.DateTime));
    
            // The generic ExecuteFunction overload materializes each returned row into the result
            // type. Enumeration reads from the open data reader, so the connection stays busy
            // until the sequence is finished or disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerAppBookingsForCompany_Result>("GetCustomerAppBookingsForCompany", companyIdParameter, currentDateTimeParameter);
        }
    
        /// <summary>
        /// Adds a driver record through the InsertDriver procedure. The non-generic ExecuteFunction
        /// returns the number of rows affected, as the command reports it. Any outcome value the
        /// procedure writes appears in the caller's result parameter, so that object is the place
        /// to check success rather than the returned int alone.
        /// </summary>
        public virtual int InsertDriver(string driverFirstName, Nullable<System.DateTime> dOJ, Nullable<int> createdBy, Nullable<System.DateTime> createdAt, string corporateMobileNumber, Nullable<int> companyId, string vehRegistrationNo, string vehicleType, string iMEINumber, string iMEINumber2, string simNumber, Nullable<int> carTypeOID, Nullable<bool> show_Car_In_CutomerApp, string userName, string password, string dataSimCard, string tokenID, ObjectParameter result)
        {
            // This and the following wrappers use the same null test as above: only a null string
            // becomes a database null, and "" is sent as an empty string.
            var driverFirstNameParameter = driverFirstName != null ?
                new ObjectParameter("DriverFirstName", driverFirstName) :
                new ObjectParameter("DriverFirstName", typeof(string));
    
            // dOJ travels as a nullable DateTime. A null produces a typed DateTime parameter with
            // no value.
            var dOJParameter = dOJ.HasValue ?
                new ObjectParameter("DOJ", dOJ) :
                new ObjectParameter("DOJ", typeof(System.DateTime));
    
            var createdByParameter = createdBy.HasValue ?
                new ObjectParameter("CreatedBy", createdBy) :
                new ObjectParameter("CreatedBy", typeof(int));
    
            var createdAtParameter = createdAt.HasValue ?
                new ObjectParameter("CreatedAt", createdAt) :
                new ObjectParameter("CreatedAt", typeof(System.DateTime));
    
            var corporateMobileNumberParameter = corporateMobileNumber != null ?
                new ObjectParameter("CorporateMobileNumber", corporateMobileNumber) :
                new ObjectParameter("CorporateMobileNumber", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(int));
    
            var vehRegistrationNoParameter = vehRegistrationNo != null ?
                new ObjectParameter("VehRegistrationNo", vehRegistrationNo) :
                new ObjectParameter("VehRegistrationNo", typeof(string));
    
            var vehicleTypeParameter = vehicleType != null ?
                new ObjectParameter("VehicleType", vehicleType) :
                new ObjectParameter("VehicleType", typeof(string));
    
            var iMEINumberParameter = iMEINumber != null ?
                new ObjectParameter("IMEINumber", iMEINumber) :
                new ObjectParameter("IMEINumber", typeof(string));
    
            var iMEINumber2Parameter = iMEINumber2 != null ?
                new ObjectParameter("IMEINumber2", iMEINumber2) :
                new ObjectParameter("IMEINumber2", typeof(string));
    
            var simNumberParameter = simNumber != null ?
                new ObjectParameter("SimNumber", simNumber) :
                new ObjectParameter("SimNumber", typeof(string));
    
            var carTypeOIDParameter = carTypeOID.HasValue ?
                new ObjectParameter("CarTypeOID", carTypeOID) :
                new ObjectParameter("CarTypeOID", typeof(int));
    
            // The parameter name keeps the spelling "CutomerApp" because it must match the
            // function import's parameter name exactly. Correcting the spelling here alone would
            // break the call.
            var show_Car_In_CutomerAppParameter = show_Car_In_CutomerApp.HasValue ?
                new ObjectParameter("Show_Car_In_CutomerApp", show_Car_In_CutomerApp) :
                new ObjectParameter("Show_Car_In_CutomerApp", typeof(bool));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            // The password string is forwarded as given. No transformation is applied in this
            // method, so any processing is left to the caller or the procedure.
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            var dataSimCardParameter = dataSimCard != null ?
                new ObjectParameter("DataSimCard", dataSimCard) :
                new ObjectParameter("DataSimCard", typeof(string));
    
            // The token string is passed as an ordinary string parameter. It is named TokenID here
            // and in RemoveDriver, but TokenId in UpdateDriver, and each name must match its own
            // procedure's import.
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // The caller's result ObjectParameter is appended last without being copied or
            // inspected. Its Value is whatever the procedure writes back once the command
            // completes.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("InsertDriver", driverFirstNameParameter, dOJParameter, createdByParameter, createdAtParameter, corporateMobileNumberParameter, companyIdParameter, vehRegistrationNoParameter, vehicleTypeParameter, iMEINumberParameter, iMEINumber2Parameter, simNumberParameter, carTypeOIDParameter, show_Car_In_CutomerAppParameter, userNameParameter, passwordParameter, dataSimCardParameter, tokenIDParameter, result);
        }
    
        /// <summary>
        /// Removes a driver through the RemoveDriver procedure. It takes the driver and company
        /// identifiers, who made the change and when, and a token string. It returns the
        /// affected-row count and fills the caller's result parameter.
        /// </summary>
        public virtual int RemoveDriver(Nullable<int> driverOID, Nullable<int> companyId, Nullable<int> modifiedBy, Nullable<System.DateTime> modifiedAt, string tokenID, ObjectParameter result)
        {
            // A null driverOID is sent as a typed int null instead of causing an exception here.
            // Deciding what to do with a missing driver is left entirely to the procedure.
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("CompanyId", companyId) :
                new ObjectParameter("CompanyId", typeof(int));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("ModifiedAt", modifiedAt) :
                new ObjectParameter("ModifiedAt", typeof(System.DateTime));
    
            var tokenIDParameter = tokenID != null ?
                new ObjectParameter("TokenID", tokenID) :
                new ObjectParameter("TokenID", typeof(string));
    
            // The parameters are passed in signature order with result last. Reading result.Value
            // straight after this call works, because the non-generic overload completes the
            // command before returning.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("RemoveDriver", driverOIDParameter, companyIdParameter, modifiedByParameter, modifiedAtParameter, tokenIDParameter, result);
        }
    
        /// <summary>
        /// Updates a driver's details through UpdateDriver. Unlike InsertDriver, it adds isLocked,
        /// uses the name TokenId, and places dataSimCard after the token. Every field is sent on
        /// each call, so a null argument is passed to the procedure as a database null rather than
        /// being skipped.
        /// </summary>
        public virtual int UpdateDriver(Nullable<int> driverOID, string driverFirstName, Nullable<int> modifiedBy, Nullable<System.DateTime> modifiedAt, string corporateMobileNumber, string vehRegistrationNo, string vehicleType, string iMEINumber, string iMEINumber2, string simNumber, Nullable<int> carTypeOID, Nullable<bool> show_Car_In_CutomerApp, string userName, string password, Nullable<bool> isLocked, string tokenId, string dataSimCard, ObjectParameter result)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            var driverFirstNameParameter = driverFirstName != null ?
                new ObjectParameter("DriverFirstName", driverFirstName) :
                new ObjectParameter("DriverFirstName", typeof(string));
    
            var modifiedByParameter = modifiedBy.HasValue ?
                new ObjectParameter("ModifiedBy", modifiedBy) :
                new ObjectParameter("ModifiedBy", typeof(int));
    
            var modifiedAtParameter = modifiedAt.HasValue ?
                new ObjectParameter("ModifiedAt", modifiedAt) :
                new ObjectParameter("ModifiedAt", typeof(System.DateTime));
    
            var corporateMobileNumberParameter = corporateMobileNumber != null ?
                new ObjectParameter("CorporateMobileNumber", corporateMobileNumber) :
                new ObjectParameter("CorporateMobileNumber", typeof(string));
    
            var vehRegistrationNoParameter = vehRegistrationNo != null ?
                new ObjectParameter("VehRegistrationNo", vehRegistrationNo) :
                new ObjectParameter("VehRegistrationNo", typeof(string));
    
            var vehicleTypeParameter = vehicleType != null ?
                new ObjectParameter("VehicleType", vehicleType) :
                new ObjectParameter("VehicleType", typeof(string));
    
            var iMEINumberParameter = iMEINumber != null ?
                new ObjectParameter("IMEINumber", iMEINumber) :
                new ObjectParameter("IMEINumber", typeof(string));
    
            var iMEINumber2Parameter = iMEINumber2 != null ?
                new ObjectParameter("IMEINumber2", iMEINumber2) :
                new ObjectParameter("IMEINumber2", typeof(string));
    
            var simNumberParameter = simNumber != null ?
                new ObjectParameter("SimNumber", simNumber) :
                new ObjectParameter("SimNumber", typeof(string));
    
            var carTypeOIDParameter = carTypeOID.HasValue ?
                new ObjectParameter("CarTypeOID", carTypeOID) :
                new ObjectParameter("CarTypeOID", typeof(int));
    
            var show_Car_In_CutomerAppParameter = show_Car_In_CutomerApp.HasValue ?
                new ObjectParameter("Show_Car_In_CutomerApp", show_Car_In_CutomerApp) :
                new ObjectParameter("Show_Car_In_CutomerApp", typeof(bool));
    
            var userNameParameter = userName != null ?
                new ObjectParameter("UserName", userName) :
                new ObjectParameter("UserName", typeof(string));
    
            var passwordParameter = password != null ?
                new ObjectParameter("Password", password) :
                new ObjectParameter("Password", typeof(string));
    
            // isLocked keeps three states: true, false, or a typed bool null when the caller gives
            // no value.
            var isLockedParameter = isLocked.HasValue ?
                new ObjectParameter("IsLocked", isLocked) :
                new ObjectParameter("IsLocked", typeof(bool));
    
            // The name "TokenId" differs in case from "TokenID" in InsertDriver and RemoveDriver.
            // Each string must match its own function import, so the two should not be unified.
            var tokenIdParameter = tokenId != null ?
                new ObjectParameter("TokenId", tokenId) :
                new ObjectParameter("TokenId", typeof(string));
    
            var dataSimCardParameter = dataSimCard != null ?
                new ObjectParameter("DataSimCard", dataSimCard) :
                new ObjectParameter("DataSimCard", typeof(string));
    
            // As with InsertDriver, the returned int is the affected-row count, and the
            // procedure's own outcome goes into the caller's result parameter.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateDriver", driverOIDParameter, driverFirstNameParameter, modifiedByParameter, modifiedAtParameter, corporateMobileNumberParameter, vehRegistrationNoParameter, vehicleTypeParameter, iMEINumberParameter, iMEINumber2Parameter, simNumberParameter, carTypeOIDParameter, show_Car_In_CutomerAppParameter, userNameParameter, passwordParameter, isLockedParameter, tokenIdParameter, dataSimCardParameter, result);
        }
    
        /// <summary>
        /// Changes only a driver's name and phone number, and takes no output parameter. The
        /// returned affected-row count is therefore the only feedback; for example, 0 would mean no
        /// row was changed.
        /// </summary>
        public virtual int UpdateDriverNameAndMobile(Nullable<int> driverOID, Nullable<int> companyId, string driverName, string driverPhoneNo)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new ObjectParameter("DriverOID", driverOID) :
                new ObjectParameter("DriverOID", typeof(int));
    
            // The parameter names "companyId", "driverName" and "driverPhoneNo" start with a
            // lowercase letter, unlike "DriverOID". They must stay exactly as the function import
            // declares them.
            var companyIdParameter = companyId.HasValue ?
                new ObjectParameter("companyId", companyId) :
                new ObjectParameter("companyId", typeof(int));
    
            var driverNameParameter = driverName != null ?
                new ObjectParameter("driverName", driverName) :
                new ObjectParameter("driverName", typeof(string));
    
            var driverPhoneNoParameter = driverPhoneNo != null ?
                new ObjectParameter("driverPhoneNo", driverPhoneNo) :
                new ObjectParameter("driverPhoneNo", typeof(string));
    
            // All four parameters are always sent, including typed nulls, and the count that
            // ExecuteFunction reports is returned directly to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateDriverNameAndMobile", driverOIDParameter, companyIdParameter, driverNameParameter, driverPhoneNoParameter);
        }
    }
}
