/*
 * Exposes database stored routines to the rest of the program as methods on the Entity Framework 6
 * context. They cover push lookups for bookings and drivers, driver token registration, fee
 * calculations, coupons, top-ups, driver registration requests and cleanup runs. Each method turns
 * its arguments into ObjectParameter objects, sending a typed null for any null argument, and
 * passes them to ObjectContext.ExecuteFunction under the routine's import name. Methods returning
 * ObjectResult stream rows mapped to a result type, and those returning int give the affected-row
 * count from the non-generic overload. Methods with a result argument pass a caller-built
 * ObjectParameter through so the routine can write back into it, and no method keeps state between
 * calls.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Runs GetBookingDetailsForPush for one booking and returns its rows mapped to
        /// GetBookingDetailsForPush_Result. The returned ObjectResult reads from the open command,
        /// so it can be enumerated only once and must be consumed before this context is disposed.
        /// Call ToList() on it if the rows are needed later or more than once.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBookingDetailsForPush_Result> GetBookingDetailsForPush(Nullable<long> bookingId)
        {
            // A null bookingId still produces a parameter, built from the type alone, so the
            // routine is called with a typed long null rather than without the argument. For
            // bookingId = 42 the parameter carries 42.
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingId", typeof(long));
    
            // DbContext implements IObjectContextAdapter explicitly, so this cast is what exposes
            // the underlying ObjectContext and its ExecuteFunction overloads. The string names the
            // function import in the model, and an unknown name makes the call throw.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBookingDetailsForPush_Result>("GetBookingDetailsForPush", bookingIdParameter);
        }
    
        /// <summary>
        /// Calls GetCustomerAppBookings with up to six filters and returns the int from the
        /// non-generic ExecuteFunction. That int is the affected-row count, and no booking rows are
        /// mapped or returned by this method.
        /// </summary>
        public virtual int GetCustomerAppBookings(string bookingStatus, Nullable<System.DateTime> dayDate, Nullable<int> companyId, Nullable<int> districtId, Nullable<int> userId, Nullable<int> serviceType)
        {
            // Every filter below follows the same rule: a supplied value is sent as is and a null
            // is sent as a typed null. For bookingStatus = null and companyId = 3, the routine
            // sees BookingStatus as a null string and CompanyId as 3.
            var bookingStatusParameter = bookingStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingStatus", bookingStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingStatus", typeof(string));
    
            // dayDate carries a full DateTime, and the time part is not stripped here, so a day at
            // 18:00 reaches the routine with 18:00 included.
            var dayDateParameter = dayDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DayDate", dayDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DayDate", typeof(System.DateTime));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            var districtIdParameter = districtId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DistrictId", districtId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DistrictId", typeof(int));
    
            var userIdParameter = userId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserId", userId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserId", typeof(int));
    
            var serviceTypeParameter = serviceType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("serviceType", serviceType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("serviceType", typeof(int));
    
            // The names used above, including the lowercase serviceType, are the names this import
            // is called with. A rename here needs the matching change in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetCustomerAppBookings", bookingStatusParameter, dayDateParameter, companyIdParameter, districtIdParameter, userIdParameter, serviceTypeParameter);
        }
    
        /// <summary>
        /// Returns the string values that GetDriversAfterCancel produces for one booking, one per
        /// row. Like every ObjectResult in this class, it is read once and while the context is
        /// still open.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<string> GetDriversAfterCancel(Nullable<long> bookingId)
        {
            // A null bookingId becomes a typed long null, so the routine still receives its
            // BookingId argument.
            var bookingIdParameter = bookingId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingId", bookingId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingId", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("GetDriversAfterCancel", bookingIdParameter);
        }
    
        /// <summary>
        /// Runs GetNearByVehicleForPush with a position, car type, booking time and booking date,
        /// and returns rows mapped to GetNearByVehicleForPush_Result. This signature takes lat
        /// before lng, unlike service_types_get and GetBusyDriversWhoCanTakeItForPush. Both
        /// coordinates are double, so a swapped call compiles and runs without error.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetNearByVehicleForPush_Result> GetNearByVehicleForPush(Nullable<double> lat, Nullable<double> lng, Nullable<int> cartype, Nullable<System.TimeSpan> bookTime, Nullable<System.DateTime> bookDate)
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
    
            // bookTime is a TimeSpan and bookDate a DateTime, sent as separate parameters. A null
            // in either becomes a typed null of TimeSpan or DateTime, which is how this method
            // leaves one of them out.
            var bookTimeParameter = bookTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookTime", bookTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookTime", typeof(System.TimeSpan));
    
            var bookDateParameter = bookDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", bookDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetNearByVehicleForPush_Result>("GetNearByVehicleForPush", latParameter, lngParameter, cartypeParameter, bookTimeParameter, bookDateParameter);
        }
    
        /// <summary>
        /// Returns GetPushTokensForCancelAfterAccept_Result rows for one booking ID. A null ID is
        /// sent as a typed long null, and what that yields is up to the routine.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetPushTokensForCancelAfterAccept_Result> GetPushTokensForCancelAfterAccept(Nullable<long> bookingID)
        {
            var bookingIDParameter = bookingID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingID", bookingID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetPushTokensForCancelAfterAccept_Result>("GetPushTokensForCancelAfterAccept", bookingIDParameter);
        }
    
        /// <summary>
        /// Calls RegisterDriverToken with a driver ID and two token strings, and returns
        /// ObjectResult&lt;int?&gt;, so each row gives a nullable int that can itself be null. The
        /// command runs inside ExecuteFunction, so the routine's effects take place even if the
        /// caller never reads the returned rows.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<Nullable<int>> RegisterDriverToken(Nullable<long> driverOID, string pushToken, string token)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(long));
    
            // pushToken and Token are two separate parameters. Each is sent as a typed string null
            // when the caller passes null.
            var pushTokenParameter = pushToken != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("pushToken", pushToken) :
                new System.Data.Entity.Core.Objects.ObjectParameter("pushToken", typeof(string));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<Nullable<int>>("RegisterDriverToken", driverOIDParameter, pushTokenParameter, tokenParameter);
        }
    
        /// <summary>
        /// Runs the service_types_get import with a user ID, position, app code, language and
        /// token, and maps rows to get_service_types_Result. This signature takes lng before lat,
        /// the reverse of GetNearByVehicleForPush. Both are double, so swapping them at a call site
        /// swaps the coordinates with no error.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<get_service_types_Result> service_types_get(Nullable<int> userid, Nullable<double> lng, Nullable<double> lat, string appCode, string lang, string token)
        {
            // userid is an int here, while GetBusyDriversWhoCanTakeItForPush takes a long userID.
            // A null is sent as a typed int null.
            var useridParameter = userid.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userid", userid) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userid", typeof(int));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var appCodeParameter = appCode != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("AppCode", appCode) :
                new System.Data.Entity.Core.Objects.ObjectParameter("AppCode", typeof(string));
    
            var langParameter = lang != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lang", lang) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lang", typeof(string));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<get_service_types_Result>("service_types_get", useridParameter, lngParameter, latParameter, appCodeParameter, langParameter, tokenParameter);
        }

        /// <summary>
        /// Runs Delete_Vehicle_Locations with no arguments and returns the affected-row count. No
        /// filter is passed, so the scope of the deletion is decided entirely by the routine.
        /// </summary>
        public virtual int Delete_Vehicle_Locations()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Delete_Vehicle_Locations");
        }

        /// <summary>
        /// Returns GetCompanyDrivers_Result rows for a company, given a user ID and a token string
        /// that are passed through unchanged. Any null among the three arguments becomes a typed
        /// null.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompanyDrivers_Result> GetCompanyDrivers(Nullable<int> companyId, Nullable<int> uSEROID, string tokenID)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));

            var uSEROIDParameter = uSEROID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("USEROID", uSEROID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("USEROID", typeof(int));

            var tokenIDParameter = tokenID != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", tokenID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TokenID", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompanyDrivers_Result>("GetCompanyDrivers", companyIdParameter, uSEROIDParameter, tokenIDParameter);
        }

        /// <summary>
        /// Runs add_driver_rowdata with a driver ID, imei, company ID, message type, message date
        /// and message text, and returns the affected-row count. Nothing is checked here, so a call
        /// with all nulls still reaches the routine as six typed nulls.
        /// </summary>
        public virtual int add_driver_rowdata(Nullable<int> driverid, string imei, Nullable<int> companyid, string messagetype, Nullable<System.DateTime> messageDate, string message)
        {
            var driveridParameter = driverid.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverid", driverid) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverid", typeof(int));

            var imeiParameter = imei != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("imei", imei) :
                new System.Data.Entity.Core.Objects.ObjectParameter("imei", typeof(string));

            var companyidParameter = companyid.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyid", companyid) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyid", typeof(int));

            var messagetypeParameter = messagetype != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("messagetype", messagetype) :
                new System.Data.Entity.Core.Objects.ObjectParameter("messagetype", typeof(string));

            // No conversion or rounding happens to messageDate in this method; the caller's
            // DateTime is sent as given.
            var messageDateParameter = messageDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("messageDate", messageDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("messageDate", typeof(System.DateTime));

            var messageParameter = message != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("message", message) :
                new System.Data.Entity.Core.Objects.ObjectParameter("message", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("add_driver_rowdata", driveridParameter, imeiParameter, companyidParameter, messagetypeParameter, messageDateParameter, messageParameter);
        }
    
        /// <summary>
        /// Runs CalcDataSimCardsFees with no arguments. The returned int is the affected-row count,
        /// so a caller can see whether rows changed but not the fees computed.
        /// </summary>
        public virtual int CalcDataSimCardsFees()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcDataSimCardsFees");
        }
    
        /// <summary>
        /// Same pattern as CalcDataSimCardsFees, for CalcMonthlySubscriptionFees. Neither method
        /// passes a date or period, so what a run covers is left to the routine.
        /// </summary>
        public virtual int CalcMonthlySubscriptionFees()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CalcMonthlySubscriptionFees");
        }
    
        /// <summary>
        /// Calls CustomerTopup with a driver ID, user ID, integer amount and token, plus a
        /// caller-owned result parameter. The caller builds result with the name and type the
        /// import declares for its output, then reads result.Value after this method returns, since
        /// EF fills it in during execution. The returned int is the affected-row count, so any
        /// outcome the routine reports arrives through result.
        /// </summary>
        public virtual int CustomerTopup(Nullable<int> driverOID, Nullable<int> userOID, Nullable<int> amount, string token, System.Data.Entity.Core.Objects.ObjectParameter result)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            // Amount is an int, so this method cannot express a fractional amount. A value such as
            // 12.5 has to be turned into a whole number by the caller first.
            var amountParameter = amount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(int));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            // result is passed last as the same object the caller holds, which is how the Value
            // the routine writes becomes visible to the caller.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("CustomerTopup", driverOIDParameter, userOIDParameter, amountParameter, tokenParameter, result);
        }

        /// <summary>
        /// Runs Delete_History_Records with no arguments and returns the affected-row count. Which
        /// records go is decided entirely by the routine.
        /// </summary>
        public virtual int Delete_History_Records()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Delete_History_Records");
        }

        /// <summary>
        /// Calls Driver_Coupon_Consume for a driver ID, coupon string and token. As with
        /// CustomerTopup, the caller creates result and reads the routine's output from its Value
        /// once this returns, while the int returned is the affected-row count.
        /// </summary>
        public virtual int Driver_Coupon_Consume(Nullable<int> driverId, string coupon, string token, System.Data.Entity.Core.Objects.ObjectParameter result)
        {
            var driverIdParameter = driverId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverId", driverId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverId", typeof(int));
    
            var couponParameter = coupon != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Coupon", coupon) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Coupon", typeof(string));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Driver_Coupon_Consume", driverIdParameter, couponParameter, tokenParameter, result);
        }
    
        /// <summary>
        /// Sends a driver registration request of 23 string fields plus a caller-built result
        /// parameter to DriverRegisterationRequestAdd. Every field, dateofbirth and year included,
        /// is a string, so no parsing or validation happens here and the routine gets exactly the
        /// text given. A null field becomes a typed string null, while an empty string is sent as
        /// an empty string.
        /// </summary>
        public virtual int DriverRegisterationRequestAdd(string name, string mobile, string id, string nationality, string dateofbirth, string gender, string district, string city, string make, string model, string color, string year, string serialno, string plate, string letters, string type, string imei, string personalImage, string idImage, string internalImg, string externalImg, string driverLicenseImage, string vehicleLicenseImage, System.Data.Entity.Core.Objects.ObjectParameter result)
        {
            var nameParameter = name != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("name", name) :
                new System.Data.Entity.Core.Objects.ObjectParameter("name", typeof(string));
    
            var mobileParameter = mobile != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("mobile", mobile) :
                new System.Data.Entity.Core.Objects.ObjectParameter("mobile", typeof(string));
    
            var idParameter = id != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("id", id) :
                new System.Data.Entity.Core.Objects.ObjectParameter("id", typeof(string));
    
            var nationalityParameter = nationality != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("nationality", nationality) :
                new System.Data.Entity.Core.Objects.ObjectParameter("nationality", typeof(string));
    
            var dateofbirthParameter = dateofbirth != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("dateofbirth", dateofbirth) :
                new System.Data.Entity.Core.Objects.ObjectParameter("dateofbirth", typeof(string));
    
            var genderParameter = gender != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("gender", gender) :
                new System.Data.Entity.Core.Objects.ObjectParameter("gender", typeof(string));
    
            var districtParameter = district != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("district", district) :
                new System.Data.Entity.Core.Objects.ObjectParameter("district", typeof(string));
    
            var cityParameter = city != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("city", city) :
                new System.Data.Entity.Core.Objects.ObjectParameter("city", typeof(string));
    
            var makeParameter = make != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("make", make) :
                new System.Data.Entity.Core.Objects.ObjectParameter("make", typeof(string));
    
            var modelParameter = model != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("model", model) :
                new System.Data.Entity.Core.Objects.ObjectParameter("model", typeof(string));
    
            var colorParameter = color != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("color", color) :
                new System.Data.Entity.Core.Objects.ObjectParameter("color", typeof(string));
    
            var yearParameter = year != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("year", year) :
                new System.Data.Entity.Core.Objects.ObjectParameter("year", typeof(string));
    
            var serialnoParameter = serialno != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("serialno", serialno) :
                new System.Data.Entity.Core.Objects.ObjectParameter("serialno", typeof(string));
    
            var plateParameter = plate != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("plate", plate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("plate", typeof(string));
    
            var lettersParameter = letters != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("letters", letters) :
                new System.Data.Entity.Core.Objects.ObjectParameter("letters", typeof(string));
    
            var typeParameter = type != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("type", type) :
                new System.Data.Entity.Core.Objects.ObjectParameter("type", typeof(string));
    
            var imeiParameter = imei != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("imei", imei) :
                new System.Data.Entity.Core.Objects.ObjectParameter("imei", typeof(string));
    
            // The five image arguments are strings like the rest, so whatever form the caller uses
            // for them passes through unchanged.
            var personalImageParameter = personalImage != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("personalImage", personalImage) :
                new System.Data.Entity.Core.Objects.ObjectParameter("personalImage", typeof(string));
    
            var idImageParameter = idImage != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("idImage", idImage) :
                new System.Data.Entity.Core.Objects.ObjectParameter("idImage", typeof(string));
    
            var internalImgParameter = internalImg != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("internalImg", internalImg) :
                new System.Data.Entity.Core.Objects.ObjectParameter("internalImg", typeof(string));
    
            var externalImgParameter = externalImg != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("externalImg", externalImg) :
                new System.Data.Entity.Core.Objects.ObjectParameter("externalImg", typeof(string));
    
            var driverLicenseImageParameter = driverLicenseImage != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverLicenseImage", driverLicenseImage) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverLicenseImage", typeof(string));
    
            var vehicleLicenseImageParameter = vehicleLicenseImage != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleLicenseImage", vehicleLicenseImage) :
                new System.Data.Entity.Core.Objects.ObjectParameter("vehicleLicenseImage", typeof(string));
            // The arguments follow the signature's order, with result appended last so the
            // routine's output lands in the caller's object.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DriverRegisterationRequestAdd", nameParameter, mobileParameter, idParameter, nationalityParameter, dateofbirthParameter, genderParameter, districtParameter, cityParameter, makeParameter, modelParameter, colorParameter, yearParameter, serialnoParameter, plateParameter, lettersParameter, typeParameter, imeiParameter, personalImageParameter, idImageParameter, internalImgParameter, externalImgParameter, driverLicenseImageParameter, vehicleLicenseImageParameter, result);
        }
    
        /// <summary>
        /// Calls Generate_Driver_Coupons with district and company IDs, an amount, a quantity, an
        /// issuedto string and a batch number, and returns the affected-row count. For quantity =
        /// 50 and amount = 10 the routine receives 50 and 10 as ints. This method neither bounds
        /// them nor rejects zero or negative values.
        /// </summary>
        public virtual int Generate_Driver_Coupons(Nullable<int> district, Nullable<int> company, Nullable<int> amount, Nullable<int> quantity, string issuedto, string batchNo)
        {
            var districtParameter = district.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("district", district) :
                new System.Data.Entity.Core.Objects.ObjectParameter("district", typeof(int));
    
            var companyParameter = company.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("company", company) :
                new System.Data.Entity.Core.Objects.ObjectParameter("company", typeof(int));
    
            var amountParameter = amount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("amount", amount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("amount", typeof(int));
    
            var quantityParameter = quantity.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("quantity", quantity) :
                new System.Data.Entity.Core.Objects.ObjectParameter("quantity", typeof(int));
    
            var issuedtoParameter = issuedto != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("issuedto", issuedto) :
                new System.Data.Entity.Core.Objects.ObjectParameter("issuedto", typeof(string));
    
            var batchNoParameter = batchNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BatchNo", batchNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BatchNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("Generate_Driver_Coupons", districtParameter, companyParameter, amountParameter, quantityParameter, issuedtoParameter, batchNoParameter);
        }
    
        /// <summary>
        /// Returns GetBusyDriversWhoCanTakeItForPush_Result rows for a region, booking date,
        /// position, car type and user. This signature also takes lng before lat, and userID is a
        /// long while regionID and carType are ints. Each null is sent as a typed null of the
        /// matching type.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBusyDriversWhoCanTakeItForPush_Result> GetBusyDriversWhoCanTakeItForPush(Nullable<int> regionID, Nullable<System.DateTime> bookDate, Nullable<double> lng, Nullable<double> lat, Nullable<int> carType, Nullable<long> userID)
        {
            var regionIDParameter = regionID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("RegionID", regionID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("RegionID", typeof(int));
    
            var bookDateParameter = bookDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", bookDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookDate", typeof(System.DateTime));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var carTypeParameter = carType.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CarType", carType) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CarType", typeof(int));
    
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserID", typeof(long));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBusyDriversWhoCanTakeItForPush_Result>("GetBusyDriversWhoCanTakeItForPush", regionIDParameter, bookDateParameter, lngParameter, latParameter, carTypeParameter, userIDParameter);
        }

        /// <summary>
        /// Calls GetCustomerInfo with a driver ID, a number string and a token, plus a caller-built
        /// result parameter. The returned int is only the affected-row count, and any value the
        /// routine writes to its output parameter is read from result.Value after the call.
        /// </summary>
        public virtual int GetCustomerInfo(Nullable<int> driverOID, string number, string token, System.Data.Entity.Core.Objects.ObjectParameter result)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));

            // Number is a string, so leading zeros or a leading plus sign reach the routine
            // unchanged.
            var numberParameter = number != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Number", number) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Number", typeof(string));

            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("GetCustomerInfo", driverOIDParameter, numberParameter, tokenParameter, result);
        }

        /// <summary>
        /// Returns GetDriverBookingDetails_Result rows for a driver, company, date range, token,
        /// IMEINo and booking ID. For driverOID = 7, bookingID = 100 and both dates null, the
        /// routine gets DriverOID 7, BookingID 100 and two typed DateTime nulls. How it reads an
        /// open date range is up to the routine.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetDriverBookingDetails_Result> GetDriverBookingDetails(Nullable<int> driverOID, Nullable<int> companyId, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, string token, string iMEINo, Nullable<long> bookingID)
        {
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
    
            // Parameter names are set per import: this one is companyId, while
            // GetCustomerAppBookings and GetCompanyDrivers send CompanyId.
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", typeof(System.DateTime));
    
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            var iMEINoParameter = iMEINo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", iMEINo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IMEINo", typeof(string));
    
            var bookingIDParameter = bookingID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingID", bookingID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingID", typeof(long));
    
            // As with every ObjectResult here, enumerate the result once and before the context is
            // disposed. The rows come in the order the routine returns them.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetDriverBookingDetails_Result>("GetDriverBookingDetails", driverOIDParameter, companyIdParameter, fromDateParameter, toDateParameter, tokenParameter, iMEINoParameter, bookingIDParameter);
        }
    }
}
