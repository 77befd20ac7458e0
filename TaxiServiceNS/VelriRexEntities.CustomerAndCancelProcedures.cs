/*
 * Exposes database stored procedures as typed C# methods on the Entity Framework context. Each
 * method turns its inputs into named ObjectParameter objects, holding either the given value or a
 * typed null, and runs the procedure through the underlying ObjectContext. Output ObjectParameter
 * arguments are created by the caller, passed through unchanged, and read back after the call.
 * Methods returning int give the row count that ExecuteFunction reports, and methods returning
 * ObjectResult yield typed rows. No state is kept between calls apart from the context itself.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;

namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Runs the ActivateCustomerCompanies procedure with a user id, activation code and token.
        /// enterpriseName is an output parameter that the caller creates and reads back after the
        /// call; this method only forwards it and never sets its value. The int result is the
        /// affected-row count from ExecuteFunction, not the enterprise name.
        /// </summary>
        public virtual int ActivateCustomerCompanies(Nullable<long> userID, string activationCode, string token, ObjectParameter enterpriseName)
        {
            // A null userID is not dropped. It becomes a long-typed parameter with no value, so
            // the procedure still gets a userID argument, set to database null, with the right
            // type. For example, userID = 42 gives ObjectParameter("userID", 42L), while userID =
            // null gives ObjectParameter("userID", typeof(long)).
            var userIDParameter = userID.HasValue ? new ObjectParameter("userID", userID) : new ObjectParameter("userID", typeof(long));

            // Only a null reference takes the typed-null branch. An empty string is non-null and
            // is passed through as a real value, so callers that want database null must pass
            // null, not "".
            var activationCodeParameter = activationCode != null ? new ObjectParameter("activationCode", activationCode) : new ObjectParameter("activationCode", typeof(string));

            // The quoted name here is "Token" while the C# argument is token. Parameters are bound
            // by the quoted string, so renaming the C# argument is harmless, but editing the
            // quoted name changes which procedure parameter receives the value.
            var tokenParameter = token != null ? new ObjectParameter("Token", token) : new ObjectParameter("Token", typeof(string));

            // Casting to IObjectContextAdapter exposes the ObjectContext behind this DbContext,
            // which is where function imports are executed. The non-generic ExecuteFunction
            // returns the number of rows the command reports as affected.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ActivateCustomerCompanies", userIDParameter, activationCodeParameter, tokenParameter, enterpriseName);
        }

        /// <summary>
        /// Unlike the int-returning wrappers, this one returns the procedure's rows as nullable
        /// decimals. An ObjectResult can be enumerated only once, so callers that need the value
        /// twice should copy it first, for example with FirstOrDefault or ToList.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<decimal>> AddBookingWithNoCarsAvailable(Nullable<long> userOID, string tokenID, string customerMobile, string customerName, Nullable<double> customerLng, Nullable<double> customerLat, Nullable<System.DateTime> locationDateTime)
        {
            var userOIDParameter = userOID.HasValue ? new ObjectParameter("userOID", userOID) : new ObjectParameter("userOID", typeof(long));

            var tokenIDParameter = tokenID != null ? new ObjectParameter("tokenID", tokenID) : new ObjectParameter("tokenID", typeof(string));

            var customerMobileParameter = customerMobile != null ? new ObjectParameter("customerMobile", customerMobile) : new ObjectParameter("customerMobile", typeof(string));

            var customerNameParameter = customerName != null ? new ObjectParameter("customerName", customerName) : new ObjectParameter("customerName", typeof(string));

            // Longitude and latitude travel as separate double parameters. A missing one is sent
            // as a double-typed null rather than zero, so a null customerLng does not become 0.0
            // at the procedure.
            var customerLngParameter = customerLng.HasValue ? new ObjectParameter("customerLng", customerLng) : new ObjectParameter("customerLng", typeof(double));

            var customerLatParameter = customerLat.HasValue ? new ObjectParameter("customerLat", customerLat) : new ObjectParameter("customerLat", typeof(double));

            // locationDateTime is forwarded exactly as given. This method does no time-zone
            // conversion, so the procedure receives whatever local or UTC value the caller's
            // DateTime holds.
            var locationDateTimeParameter = locationDateTime.HasValue ? new ObjectParameter("locationDateTime", locationDateTime) : new ObjectParameter("locationDateTime", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<decimal>>("AddBookingWithNoCarsAvailable", userOIDParameter, tokenIDParameter, customerMobileParameter, customerNameParameter, customerLngParameter, customerLatParameter, locationDateTimeParameter);
        }

        /// <summary>
        /// Records a customer contact message through the procedure. contactReasonId and the
        /// free-text contactReason are independent parameters, and either may be null; a null is
        /// sent as an int-typed or string-typed database null respectively. Returns the
        /// affected-row count.
        /// </summary>
        public virtual int AddCustomerContactMessage(Nullable<long> userOID, string token, Nullable<int> contactReasonId, string contactReason, string customerMessage, Nullable<System.DateTime> contactDateTime, string contactType)
        {
            var userOIDParameter = userOID.HasValue ? new ObjectParameter("userOID", userOID) : new ObjectParameter("userOID", typeof(long));

            var tokenParameter = token != null ? new ObjectParameter("Token", token) : new ObjectParameter("Token", typeof(string));

            var contactReasonIdParameter = contactReasonId.HasValue ? new ObjectParameter("contactReasonId", contactReasonId) : new ObjectParameter("contactReasonId", typeof(int));

            var contactReasonParameter = contactReason != null ? new ObjectParameter("contactReason", contactReason) : new ObjectParameter("contactReason", typeof(string));

            var customerMessageParameter = customerMessage != null ? new ObjectParameter("customerMessage", customerMessage) : new ObjectParameter("customerMessage", typeof(string));

            var contactDateTimeParameter = contactDateTime.HasValue ? new ObjectParameter("contactDateTime", contactDateTime) : new ObjectParameter("contactDateTime", typeof(System.DateTime));

            var contactTypeParameter = contactType != null ? new ObjectParameter("contactType", contactType) : new ObjectParameter("contactType", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddCustomerContactMessage", userOIDParameter, tokenParameter, contactReasonIdParameter, contactReasonParameter, customerMessageParameter, contactDateTimeParameter, contactTypeParameter);
        }

        /// <summary>
        /// result is an output ObjectParameter owned by the caller. The caller must create it with
        /// the name and type the procedure's output expects, and its Value is filled during
        /// ExecuteFunction, so it should be read only after this method returns.
        /// </summary>
        public virtual int AddEmployeeToEnterprise(Nullable<long> userID, string token, string mobileNumber, Nullable<int> enterpriseCustomerId, ObjectParameter result)
        {
            var userIDParameter = userID.HasValue ? new ObjectParameter("userID", userID) : new ObjectParameter("userID", typeof(long));

            var tokenParameter = token != null ? new ObjectParameter("Token", token) : new ObjectParameter("Token", typeof(string));

            // Quoted names differ in casing across methods: "MobileNumber" here and "mobileNumber"
            // in AddPalPayTopUp. Each name is used only within its own ExecuteFunction call, so
            // changing one does not affect the other.
            var mobileNumberParameter = mobileNumber != null ? new ObjectParameter("MobileNumber", mobileNumber) : new ObjectParameter("MobileNumber", typeof(string));

            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ? new ObjectParameter("enterpriseCustomerId", enterpriseCustomerId) : new ObjectParameter("enterpriseCustomerId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddEmployeeToEnterprise", userIDParameter, tokenParameter, mobileNumberParameter, enterpriseCustomerIdParameter, result);
        }

        /// <summary>
        /// Adds a named location with coordinates for an enterprise. isDealer is a nullable bool,
        /// so three states can reach the procedure: true, false, or a database null when the caller
        /// passes null.
        /// </summary>
        public virtual int AddEnterprisePoint(Nullable<long> userID, string token, Nullable<int> enterpriseId, string locationName, Nullable<double> pointLat, Nullable<double> pointLong, Nullable<bool> isDealer)
        {
            var userIDParameter = userID.HasValue ? new ObjectParameter("userID", userID) : new ObjectParameter("userID", typeof(long));

            var tokenParameter = token != null ? new ObjectParameter("Token", token) : new ObjectParameter("Token", typeof(string));

            var enterpriseIdParameter = enterpriseId.HasValue ? new ObjectParameter("enterpriseId", enterpriseId) : new ObjectParameter("enterpriseId", typeof(int));

            var locationNameParameter = locationName != null ? new ObjectParameter("locationName", locationName) : new ObjectParameter("locationName", typeof(string));

            var pointLatParameter = pointLat.HasValue ? new ObjectParameter("pointLat", pointLat) : new ObjectParameter("pointLat", typeof(double));

            var pointLongParameter = pointLong.HasValue ? new ObjectParameter("pointLong", pointLong) : new ObjectParameter("pointLong", typeof(double));

            var isDealerParameter = isDealer.HasValue ? new ObjectParameter("isDealer", isDealer) : new ObjectParameter("isDealer", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddEnterprisePoint", userIDParameter, tokenParameter, enterpriseIdParameter, locationNameParameter, pointLatParameter, pointLongParameter, isDealerParameter);
        }

        /// <summary>
        /// guestOID is an int while userId is a long, and each null branch uses the matching CLR
        /// type. A null guestOID therefore goes out as an int-typed null, and a null userId as a
        /// long-typed null.
        /// </summary>
        public virtual int AddGuest(Nullable<long> userId, string tokenID, Nullable<int> guestOID, string name, string number, Nullable<int> enterpriseId, Nullable<int> callCenterId)
        {
            var userIdParameter = userId.HasValue ? new ObjectParameter("userId", userId) : new ObjectParameter("userId", typeof(long));

            // The parameter is named "TokenID" here, but "Token" in several other wrappers in this
            // class. Only the quoted string matters for binding, so the two spellings cannot be
            // swapped between methods.
            var tokenIDParameter = tokenID != null ? new ObjectParameter("TokenID", tokenID) : new ObjectParameter("TokenID", typeof(string));

            var guestOIDParameter = guestOID.HasValue ? new ObjectParameter("guestOID", guestOID) : new ObjectParameter("guestOID", typeof(int));

            var nameParameter = name != null ? new ObjectParameter("Name", name) : new ObjectParameter("Name", typeof(string));

            var numberParameter = number != null ? new ObjectParameter("Number", number) : new ObjectParameter("Number", typeof(string));

            var enterpriseIdParameter = enterpriseId.HasValue ? new ObjectParameter("enterpriseId", enterpriseId) : new ObjectParameter("enterpriseId", typeof(int));

            var callCenterIdParameter = callCenterId.HasValue ? new ObjectParameter("callCenterId", callCenterId) : new ObjectParameter("callCenterId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddGuest", userIdParameter, tokenIDParameter, guestOIDParameter, nameParameter, numberParameter, enterpriseIdParameter, callCenterIdParameter);
        }

        /// <summary>
        /// Takes no user id or token argument, unlike most wrappers here. It forwards type, mobile
        /// number, transaction id, amount and time, and result is a caller-supplied output
        /// parameter read after the call.
        /// </summary>
        public virtual int AddPalPayTopUp(string type, string mobileNumber, Nullable<long> pALPAY_TransID, Nullable<double> amount, Nullable<System.DateTime> transDateTime, ObjectParameter result)
        {
            var typeParameter = type != null ? new ObjectParameter("type", type) : new ObjectParameter("type", typeof(string));

            var mobileNumberParameter = mobileNumber != null ? new ObjectParameter("mobileNumber", mobileNumber) : new ObjectParameter("mobileNumber", typeof(string));

            var pALPAY_TransIDParameter = pALPAY_TransID.HasValue ? new ObjectParameter("PALPAY_TransID", pALPAY_TransID) : new ObjectParameter("PALPAY_TransID", typeof(long));

            // amount is a double, so a value such as 10.1 is stored in binary floating point and
            // may not be exact. This wrapper does no rounding before sending it.
            var amountParameter = amount.HasValue ? new ObjectParameter("amount", amount) : new ObjectParameter("amount", typeof(double));

            var transDateTimeParameter = transDateTime.HasValue ? new ObjectParameter("TransDateTime", transDateTime) : new ObjectParameter("TransDateTime", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddPalPayTopUp", typeParameter, mobileNumberParameter, pALPAY_TransIDParameter, amountParameter, transDateTimeParameter, result);
        }

        /// <summary>
        /// Returns typed CallCenter_GetAppVehicles_Result rows. The procedure runs inside
        /// ExecuteFunction, and rows are read as the ObjectResult is enumerated. The context must
        /// therefore stay alive until enumeration finishes.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<CallCenter_GetAppVehicles_Result> CallCenter_GetAppVehicles(Nullable<int> companyId, Nullable<int> cityId, Nullable<System.DateTime> bookDate, Nullable<long> userID, string token, Nullable<int> callcenterId)
        {
            var companyIdParameter = companyId.HasValue ? new ObjectParameter("companyId", companyId) : new ObjectParameter("companyId", typeof(int));

            var cityIdParameter = cityId.HasValue ? new ObjectParameter("cityId", cityId) : new ObjectParameter("cityId", typeof(int));

            var bookDateParameter = bookDate.HasValue ? new ObjectParameter("bookDate", bookDate) : new ObjectParameter("bookDate", typeof(System.DateTime));

            var userIDParameter = userID.HasValue ? new ObjectParameter("userID", userID) : new ObjectParameter("userID", typeof(long));

            var tokenParameter = token != null ? new ObjectParameter("Token", token) : new ObjectParameter("Token", typeof(string));

            var callcenterIdParameter = callcenterId.HasValue ? new ObjectParameter("callcenterId", callcenterId) : new ObjectParameter("callcenterId", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CallCenter_GetAppVehicles_Result>("CallCenter_GetAppVehicles", companyIdParameter, cityIdParameter, bookDateParameter, userIDParameter, tokenParameter, callcenterIdParameter);
        }

        /// <summary>
        /// Filters bookings by status, date range and call centre. A filter passed as null is still
        /// sent, as a typed null, and what that means is left to the procedure. getLastHour is a
        /// nullable bool sent under the name "GetLastHour".
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<CallCenterUserBookingsList_Result> CallCenterUserBookingsList(Nullable<long> userID, string token, string bookingStatus, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> callCenterId, Nullable<bool> getLastHour)
        {
            var userIDParameter = userID.HasValue ? new ObjectParameter("userID", userID) : new ObjectParameter("userID", typeof(long));

            var tokenParameter = token != null ? new ObjectParameter("Token", token) : new ObjectParameter("Token", typeof(string));

            var bookingStatusParameter = bookingStatus != null ? new ObjectParameter("BookingStatus", bookingStatus) : new ObjectParameter("BookingStatus", typeof(string));

            // fromDate and toDate are handled independently. This wrapper does not check that
            // fromDate comes before toDate, so a reversed range reaches the procedure unchanged.
            var fromDateParameter = fromDate.HasValue ? new ObjectParameter("fromDate", fromDate) : new ObjectParameter("fromDate", typeof(System.DateTime));

            var toDateParameter = toDate.HasValue ? new ObjectParameter("toDate", toDate) : new ObjectParameter("toDate", typeof(System.DateTime));

            var callCenterIdParameter = callCenterId.HasValue ? new ObjectParameter("callCenterId", callCenterId) : new ObjectParameter("callCenterId", typeof(int));

            var getLastHourParameter = getLastHour.HasValue ? new ObjectParameter("GetLastHour", getLastHour) : new ObjectParameter("GetLastHour", typeof(bool));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<CallCenterUserBookingsList_Result>("CallCenterUserBookingsList", userIDParameter, tokenParameter, bookingStatusParameter, fromDateParameter, toDateParameter, callCenterIdParameter, getLastHourParameter);
        }

        /// <summary>
        /// bookingID is a long here, but CancelBookingByDriver takes an int bookingId, so an id
        /// moved between the two must fit the int range. effectedRows is a caller-owned output
        /// parameter, separate from the int return value.
        /// </summary>
        public virtual int CancelBookingByCustomer(Nullable<long> bookingID, string reason, string tokenID, Nullable<int> driverOID, string iMEINo, Nullable<System.DateTime> cancelDate, ObjectParameter effectedRows)
        {
            var bookingIDParameter = bookingID.HasValue ? new ObjectParameter("bookingID", bookingID) : new ObjectParameter("bookingID", typeof(long));

            var reasonParameter = reason != null ? new ObjectParameter("Reason", reason) : new ObjectParameter("Reason", typeof(string));

            var tokenIDParameter = tokenID != null ? new ObjectParameter("TokenID", tokenID) : new ObjectParameter("TokenID", typeof(string));

            var driverOIDParameter = driverOID.HasValue ? new ObjectParameter("DriverOID", driverOID) : new ObjectParameter("DriverOID", typeof(int));

            var iMEINoParameter = iMEINo != null ? new ObjectParameter("IMEINo", iMEINo) : new ObjectParameter("IMEINo", typeof(string));

            var cancelDateParameter = cancelDate.HasValue ? new ObjectParameter("cancelDate", cancelDate) : new ObjectParameter("cancelDate", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CancelBookingByCustomer", bookingIDParameter, reasonParameter, tokenIDParameter, driverOIDParameter, iMEINoParameter, cancelDateParameter, effectedRows);
        }

        /// <summary>
        /// Takes eight inputs and three output parameters: driverOID, notification and bookedFrom.
        /// The outputs are passed through untouched after the inputs, and the caller creates them
        /// and reads their Value after the call. timeBeforeTripStart is a string, unlike the double
        /// distance arguments, so no numeric conversion happens here.
        /// </summary>
        public virtual int CancelBookingByDriver(Nullable<int> bookingId, string iMEIno, Nullable<System.DateTime> cancelDateTime, Nullable<double> distanceBeforeTripStart, Nullable<double> estimatedDistanceBeforeTripStart, string timeBeforeTripStart, Nullable<double> estimatedDistanceBeforePickup, string reason, ObjectParameter driverOID, ObjectParameter notification, ObjectParameter bookedFrom)
        {
            // bookingId is an int and its null branch is int-typed. This differs from the long
            // bookingID used by the other cancel wrappers, so the parameter types are not
            // interchangeable.
            var bookingIdParameter = bookingId.HasValue ? new ObjectParameter("BookingId", bookingId) : new ObjectParameter("BookingId", typeof(int));

            var iMEInoParameter = iMEIno != null ? new ObjectParameter("IMEIno", iMEIno) : new ObjectParameter("IMEIno", typeof(string));

            var cancelDateTimeParameter = cancelDateTime.HasValue ? new ObjectParameter("CancelDateTime", cancelDateTime) : new ObjectParameter("CancelDateTime", typeof(System.DateTime));

            var distanceBeforeTripStartParameter = distanceBeforeTripStart.HasValue ? new ObjectParameter("distanceBeforeTripStart", distanceBeforeTripStart) : new ObjectParameter("distanceBeforeTripStart", typeof(double));

            var estimatedDistanceBeforeTripStartParameter = estimatedDistanceBeforeTripStart.HasValue ? new ObjectParameter("estimatedDistanceBeforeTripStart", estimatedDistanceBeforeTripStart) : new ObjectParameter("estimatedDistanceBeforeTripStart", typeof(double));

            var timeBeforeTripStartParameter = timeBeforeTripStart != null ? new ObjectParameter("timeBeforeTripStart", timeBeforeTripStart) : new ObjectParameter("timeBeforeTripStart", typeof(string));

            var estimatedDistanceBeforePickupParameter = estimatedDistanceBeforePickup.HasValue ? new ObjectParameter("estimatedDistanceBeforePickup", estimatedDistanceBeforePickup) : new ObjectParameter("estimatedDistanceBeforePickup", typeof(double));

            var reasonParameter = reason != null ? new ObjectParameter("reason", reason) : new ObjectParameter("reason", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CancelBookingByDriver", bookingIdParameter, iMEInoParameter, cancelDateTimeParameter, distanceBeforeTripStartParameter, estimatedDistanceBeforeTripStartParameter, timeBeforeTripStartParameter, estimatedDistanceBeforePickupParameter, reasonParameter, driverOID, notification, bookedFrom);
        }

        /// <summary>
        /// Takes the same inputs as CancelBookingByCustomer except the token, which it has no
        /// argument for. effectedRows is again a caller-created output parameter, filled by the
        /// procedure and read after the call.
        /// </summary>
        public virtual int CancelBookingBySystem(Nullable<long> bookingID, string reason, Nullable<int> driverOID, string iMEINo, Nullable<System.DateTime> cancelDate, ObjectParameter effectedRows)
        {
            var bookingIDParameter = bookingID.HasValue ? new ObjectParameter("bookingID", bookingID) : new ObjectParameter("bookingID", typeof(long));

            var reasonParameter = reason != null ? new ObjectParameter("Reason", reason) : new ObjectParameter("Reason", typeof(string));

            var driverOIDParameter = driverOID.HasValue ? new ObjectParameter("DriverOID", driverOID) : new ObjectParameter("DriverOID", typeof(int));

            var iMEINoParameter = iMEINo != null ? new ObjectParameter("IMEINo", iMEINo) : new ObjectParameter("IMEINo", typeof(string));

            var cancelDateParameter = cancelDate.HasValue ? new ObjectParameter("cancelDate", cancelDate) : new ObjectParameter("cancelDate", typeof(System.DateTime));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CancelBookingBySystem", bookingIDParameter, reasonParameter, driverOIDParameter, iMEINoParameter, cancelDateParameter, effectedRows);
        }

        /// <summary>
        /// The widest wrapper here, with thirteen inputs and one output. cancelBySystem,
        /// cancelByCustomer, isDealerBooking and acceptCancelCompensation are nullable bools, each
        /// sent as true, false or a bool-typed null. How combinations of these flags are
        /// interpreted is left entirely to the procedure.
        /// </summary>
        public virtual int CancelBookingUpdateDrivers(Nullable<long> bookingID, string reason, string tokenID, Nullable<int> driverOID, Nullable<long> userOID, string iMEINo, Nullable<System.DateTime> cancelDate, Nullable<int> enterpriseId, Nullable<int> callCenterId, Nullable<bool> cancelBySystem, Nullable<bool> cancelByCustomer, Nullable<bool> isDealerBooking, Nullable<bool> acceptCancelCompensation, ObjectParameter effectedRows)
        {
            var bookingIDParameter = bookingID.HasValue ? new ObjectParameter("bookingID", bookingID) : new ObjectParameter("bookingID", typeof(long));

            var reasonParameter = reason != null ? new ObjectParameter("Reason", reason) : new ObjectParameter("Reason", typeof(string));

            var tokenIDParameter = tokenID != null ? new ObjectParameter("TokenID", tokenID) : new ObjectParameter("TokenID", typeof(string));

            var driverOIDParameter = driverOID.HasValue ? new ObjectParameter("DriverOID", driverOID) : new ObjectParameter("DriverOID", typeof(int));

            var userOIDParameter = userOID.HasValue ? new ObjectParameter("userOID", userOID) : new ObjectParameter("userOID", typeof(long));

            var iMEINoParameter = iMEINo != null ? new ObjectParameter("IMEINo", iMEINo) : new ObjectParameter("IMEINo", typeof(string));

            var cancelDateParameter = cancelDate.HasValue ? new ObjectParameter("cancelDate", cancelDate) : new ObjectParameter("cancelDate", typeof(System.DateTime));

            var enterpriseIdParameter = enterpriseId.HasValue ? new ObjectParameter("enterpriseId", enterpriseId) : new ObjectParameter("enterpriseId", typeof(int));

            var callCenterIdParameter = callCenterId.HasValue ? new ObjectParameter("callCenterId", callCenterId) : new ObjectParameter("callCenterId", typeof(int));

            var cancelBySystemParameter = cancelBySystem.HasValue ? new ObjectParameter("cancelBySystem", cancelBySystem) : new ObjectParameter("cancelBySystem", typeof(bool));

            var cancelByCustomerParameter = cancelByCustomer.HasValue ? new ObjectParameter("cancelByCustomer", cancelByCustomer) : new ObjectParameter("cancelByCustomer", typeof(bool));

            var isDealerBookingParameter = isDealerBooking.HasValue ? new ObjectParameter("isDealerBooking", isDealerBooking) : new ObjectParameter("isDealerBooking", typeof(bool));

            var acceptCancelCompensationParameter = acceptCancelCompensation.HasValue ? new ObjectParameter("acceptCancelCompensation", acceptCancelCompensation) : new ObjectParameter("acceptCancelCompensation", typeof(bool));

            // Parameters are handed to ExecuteFunction in the order they are built, with the
            // output effectedRows last. Adding a procedure argument means building a new parameter
            // the same null-aware way and adding it to this argument list.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CancelBookingUpdateDrivers", bookingIDParameter, reasonParameter, tokenIDParameter, driverOIDParameter, userOIDParameter, iMEINoParameter, cancelDateParameter, enterpriseIdParameter, callCenterIdParameter, cancelBySystemParameter, cancelByCustomerParameter, isDealerBookingParameter, acceptCancelCompensationParameter, effectedRows);
        }
    }
}
