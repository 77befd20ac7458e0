/*
 * Exposes database store functions as methods on the VelriRexEntities context, one method per
 * function, each running through ObjectContext.ExecuteFunction by the function's name. Every
 * method follows the same path. Each argument becomes an ObjectParameter that carries its value,
 * or, when the argument is null, a typed parameter with no value, so the store receives NULL. The
 * parameters then go to the named function in one call. Methods that only change data return the
 * integer that ExecuteFunction reports, while the other methods return a lazily read ObjectResult
 * of a matching result type. The methods share no state beyond the context itself and need no call
 * order among themselves.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace TaxiServiceNS
{
    public partial class VelriRexEntities : DbContext
    {
        /// <summary>
        /// Passes a driver id and a company id to the DeleteVehicleFromQueue function and returns
        /// the integer from the non-generic ExecuteFunction, which is the affected-row count the
        /// provider reports, not any value the function selects. For example,
        /// DeleteVehicleFromQueue(5, null) sends driverID = 5 and companyId = NULL. Like every
        /// method here it is virtual, so a derived context or test double can override it.
        /// </summary>
        public virtual int DeleteVehicleFromQueue(Nullable<int> driverID, Nullable<int> companyId)
        {
            // A present value is stored in the parameter. An absent one yields a parameter built
            // from typeof(int) alone, whose value stays null, so the function still receives the
            // argument, as NULL. The typed form gives the parameter a type even though a null
            // value carries none.
            var driverIDParameter = driverID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("driverID", driverID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("driverID", typeof(int));
    
            // This follows the same null-to-typed-parameter rule as the driver id. The lower-case
            // name string is what ties this value to the function's companyId parameter.
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // DbContext does not offer ExecuteFunction itself, so the context is cast to
            // IObjectContextAdapter to reach its ObjectContext. The call runs against the database
            // immediately.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DeleteVehicleFromQueue", driverIDParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Returns GetCompanyRegionDetails_Result rows for one company. The ObjectResult is not
        /// materialized here. Rows are read as the caller enumerates it, and it can be enumerated
        /// only once, so a caller that needs the rows twice should copy them, for example with
        /// ToList, while the context is alive.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompanyRegionDetails_Result> GetCompanyRegionDetails(Nullable<int> companyID)
        {
            // A null companyID still calls the function, with CompanyID set to NULL, and whatever
            // rows come back are returned as they are.
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
    
            // The generic overload maps each returned row onto GetCompanyRegionDetails_Result as
            // the function import's mapping defines it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompanyRegionDetails_Result>("GetCompanyRegionDetails", companyIDParameter);
        }
    
        /// <summary>
        /// Calls DeleteBookingSchedule with a schedule OID and a company id and returns the
        /// affected-row count the provider reports. This method makes no check of its own that the
        /// OID exists or belongs to the company; both values are forwarded as given.
        /// </summary>
        public virtual int DeleteBookingSchedule(Nullable<int> oID, Nullable<int> companyId)
        {
            var oIDParameter = oID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", oID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("DeleteBookingSchedule", oIDParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Writes a send date for one booking schedule, identified by OID and CompanyID. All three
        /// arguments follow the same rule, so passing sendDate as null sends NULL for SendDate
        /// rather than skipping the call.
        /// </summary>
        public virtual int ModifiyBookingScheduleLastSendDate(Nullable<int> oID, Nullable<int> companyID, Nullable<System.DateTime> sendDate)
        {
            var oIDParameter = oID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", oID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", typeof(int));
    
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
    
            // The null case uses typeof(System.DateTime), so the parameter keeps a date type even
            // without a value. A supplied DateTime is passed with whatever Kind and time part it
            // carries, with no conversion here.
            var sendDateParameter = sendDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SendDate", sendDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SendDate", typeof(System.DateTime));
    
            // Returns the affected-row count the provider reports. The function name string must
            // stay exactly as written, because ExecuteFunction looks the function up by that
            // string.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ModifiyBookingScheduleLastSendDate", oIDParameter, companyIDParameter, sendDateParameter);
        }
    
        /// <summary>
        /// Sends a booking's id, company, status text, amount and debit flag to
        /// EditBookingPriceAndStatus in one call and returns the affected-row count the provider
        /// reports. For example, EditBookingPriceAndStatus(1001, 3, null, 250.00m, true) sends
        /// BookingStatus as NULL and the other four values as given.
        /// </summary>
        public virtual int EditBookingPriceAndStatus(Nullable<long> bookingID, Nullable<int> companyId, string bookingStatus, Nullable<decimal> amount, Nullable<bool> isDebit)
        {
            // Booking ids here are long, unlike the int ids of the schedule methods, so the null
            // case is typed as long.
            var bookingIDParameter = bookingID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingID", bookingID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingID", typeof(long));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // Strings are tested against null rather than with HasValue. An empty string is not
            // null, so it is sent as an empty value, not as NULL.
            var bookingStatusParameter = bookingStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingStatus", bookingStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingStatus", typeof(string));
    
            var amountParameter = amount.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", amount) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Amount", typeof(decimal));
    
            // At this level the debit flag has three states: true, false, or NULL when isDebit is
            // null.
            var isDebitParameter = isDebit.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("IsDebit", isDebit) :
                new System.Data.Entity.Core.Objects.ObjectParameter("IsDebit", typeof(bool));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("EditBookingPriceAndStatus", bookingIDParameter, companyIdParameter, bookingStatusParameter, amountParameter, isDebitParameter);
        }
    
        /// <summary>
        /// Queries the status of several bookings at once. The ids travel as one string in
        /// listOfBookingIDs, and this method neither splits nor checks that string, so its format
        /// is whatever the GetBookings_Status function parses.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBookings_Status_Result> GetBookings_Status(string listOfBookingIDs, Nullable<int> companyId)
        {
            var listOfBookingIDsParameter = listOfBookingIDs != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("listOfBookingIDs", listOfBookingIDs) :
                new System.Data.Entity.Core.Objects.ObjectParameter("listOfBookingIDs", typeof(string));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // Both parameters go in one call. The GetBookings_Status_Result rows are read only
            // when the caller enumerates the result, and only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBookings_Status_Result>("GetBookings_Status", listOfBookingIDsParameter, companyIdParameter);
        }
    
        /// <summary>
        /// Creates a booking schedule from seventeen arguments, each turned into one
        /// ObjectParameter and handed to AddBookingSchedule. The seven weekday times, Saturday
        /// through Friday, are independent nullable TimeSpans, so a caller can leave any day as
        /// NULL. The method returns the affected-row count the provider reports, not an id for the
        /// new schedule.
        /// </summary>
        public virtual int AddBookingSchedule(Nullable<int> companyID, string customerName, string customerCallingNumber, Nullable<int> enterpriseCustomerId, Nullable<int> fromLandMarkOID, Nullable<int> toLandMarkOID, Nullable<int> driverOID, Nullable<System.DateTime> bookingDate, Nullable<System.TimeSpan> bookingTime, Nullable<bool> is_Repeating, Nullable<System.TimeSpan> saturdayTime, Nullable<System.TimeSpan> sundayTime, Nullable<System.TimeSpan> mondayTime, Nullable<System.TimeSpan> tusedayTime, Nullable<System.TimeSpan> wednesdayTime, Nullable<System.TimeSpan> thursdayTime, Nullable<System.TimeSpan> fridayTime)
        {
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
    
            // customerName and customerCallingNumber are reference types, so they use the null
            // test. Both are forwarded unchanged, with no trimming or format check here.
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", typeof(string));
    
            var customerCallingNumberParameter = customerCallingNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", customerCallingNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", typeof(string));
    
            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnterpriseCustomerId", enterpriseCustomerId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnterpriseCustomerId", typeof(int));
    
            var fromLandMarkOIDParameter = fromLandMarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromLandMarkOID", fromLandMarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromLandMarkOID", typeof(int));
    
            var toLandMarkOIDParameter = toLandMarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToLandMarkOID", toLandMarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToLandMarkOID", typeof(int));
    
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
    
            var bookingDateParameter = bookingDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingDate", bookingDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingDate", typeof(System.DateTime));
    
            // bookingTime is kept separate from bookingDate. The method does not combine them, so
            // the function receives a DateTime and a TimeSpan as two values.
            var bookingTimeParameter = bookingTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingTime", bookingTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingTime", typeof(System.TimeSpan));
    
            // Is_Repeating and the weekday times are forwarded independently. This method enforces
            // no link between them, so a schedule whose flag is false or null can still carry
            // weekday times.
            var is_RepeatingParameter = is_Repeating.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_Repeating", is_Repeating) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_Repeating", typeof(bool));
    
            var saturdayTimeParameter = saturdayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SaturdayTime", saturdayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SaturdayTime", typeof(System.TimeSpan));
    
            var sundayTimeParameter = sundayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SundayTime", sundayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SundayTime", typeof(System.TimeSpan));
    
            var mondayTimeParameter = mondayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MondayTime", mondayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MondayTime", typeof(System.TimeSpan));
    
            var tusedayTimeParameter = tusedayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TusedayTime", tusedayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TusedayTime", typeof(System.TimeSpan));
    
            var wednesdayTimeParameter = wednesdayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WednesdayTime", wednesdayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WednesdayTime", typeof(System.TimeSpan));
    
            var thursdayTimeParameter = thursdayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ThursdayTime", thursdayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ThursdayTime", typeof(System.TimeSpan));
    
            var fridayTimeParameter = fridayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FridayTime", fridayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FridayTime", typeof(System.TimeSpan));
    
            // The seventeen parameters are listed in the same order as the signature.
            // ExecuteFunction runs the function once, and an error raised by the database surfaces
            // as an exception from this call, not as a returned count.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("AddBookingSchedule", companyIDParameter, customerNameParameter, customerCallingNumberParameter, enterpriseCustomerIdParameter, fromLandMarkOIDParameter, toLandMarkOIDParameter, driverOIDParameter, bookingDateParameter, bookingTimeParameter, is_RepeatingParameter, saturdayTimeParameter, sundayTimeParameter, mondayTimeParameter, tusedayTimeParameter, wednesdayTimeParameter, thursdayTimeParameter, fridayTimeParameter);
        }
    
        /// <summary>
        /// Fetches schedule rows for a company, given a current date, a current time, a day-of-week
        /// number and an offset in minutes. All five go as plain values, so the numbering for
        /// DayOfTheWeek and the use of the offset are settled inside GetBookingSchedule, and
        /// callers must match them.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetBookingSchedule_Result> GetBookingSchedule(Nullable<System.DateTime> currentDate, Nullable<System.TimeSpan> currentTime, Nullable<int> companyId, Nullable<int> dayOfTheWeek, Nullable<int> timeOffsetInMintes)
        {
            // CurrentDate and CurrentTime travel separately, as a DateTime and a TimeSpan. Nothing
            // here derives one from the other or checks that they describe the same moment.
            var currentDateParameter = currentDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CurrentDate", currentDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CurrentDate", typeof(System.DateTime));
    
            var currentTimeParameter = currentTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CurrentTime", currentTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CurrentTime", typeof(System.TimeSpan));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            var dayOfTheWeekParameter = dayOfTheWeek.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DayOfTheWeek", dayOfTheWeek) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DayOfTheWeek", typeof(int));
    
            // TimeOffsetInMintes is an int sent unchanged. Negative or zero values are not
            // rejected here.
            var timeOffsetInMintesParameter = timeOffsetInMintes.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TimeOffsetInMintes", timeOffsetInMintes) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TimeOffsetInMintes", typeof(int));
    
            // The result is a single-pass ObjectResult of GetBookingSchedule_Result rows,
            // materialized only as the caller enumerates it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetBookingSchedule_Result>("GetBookingSchedule", currentDateParameter, currentTimeParameter, companyIdParameter, dayOfTheWeekParameter, timeOffsetInMintesParameter);
        }
    
        /// <summary>
        /// Rewrites an existing schedule. It takes the same seventeen values as AddBookingSchedule
        /// plus the schedule's OID first, eighteen in all, and forwards every one. A null argument
        /// therefore reaches the function as NULL, because this method has no separate "leave
        /// unchanged" signal, and callers changing one field still supply all the others.
        /// </summary>
        public virtual int UpdateBookingSchedule(Nullable<int> oID, Nullable<int> companyID, string customerName, string customerCallingNumber, Nullable<int> enterpriseCustomerId, Nullable<int> fromLandMarkOID, Nullable<int> toLandMarkOID, Nullable<int> driverOID, Nullable<System.DateTime> bookingDate, Nullable<System.TimeSpan> bookingTime, Nullable<bool> is_Repeating, Nullable<System.TimeSpan> saturdayTime, Nullable<System.TimeSpan> sundayTime, Nullable<System.TimeSpan> mondayTime, Nullable<System.TimeSpan> tusedayTime, Nullable<System.TimeSpan> wednesdayTime, Nullable<System.TimeSpan> thursdayTime, Nullable<System.TimeSpan> fridayTime)
        {
            // OID is the one argument not shared with AddBookingSchedule. A null OID is sent as
            // NULL like any other argument.
            var oIDParameter = oID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", oID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OID", typeof(int));
    
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
    
            var customerNameParameter = customerName != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", customerName) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerName", typeof(string));
    
            var customerCallingNumberParameter = customerCallingNumber != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", customerCallingNumber) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CustomerCallingNumber", typeof(string));
    
            var enterpriseCustomerIdParameter = enterpriseCustomerId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("EnterpriseCustomerId", enterpriseCustomerId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("EnterpriseCustomerId", typeof(int));
    
            var fromLandMarkOIDParameter = fromLandMarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromLandMarkOID", fromLandMarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromLandMarkOID", typeof(int));
    
            var toLandMarkOIDParameter = toLandMarkOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToLandMarkOID", toLandMarkOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToLandMarkOID", typeof(int));
    
            var driverOIDParameter = driverOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", driverOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("DriverOID", typeof(int));
    
            var bookingDateParameter = bookingDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingDate", bookingDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingDate", typeof(System.DateTime));
    
            var bookingTimeParameter = bookingTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingTime", bookingTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookingTime", typeof(System.TimeSpan));
    
            var is_RepeatingParameter = is_Repeating.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_Repeating", is_Repeating) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Is_Repeating", typeof(bool));
    
            var saturdayTimeParameter = saturdayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SaturdayTime", saturdayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SaturdayTime", typeof(System.TimeSpan));
    
            var sundayTimeParameter = sundayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("SundayTime", sundayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("SundayTime", typeof(System.TimeSpan));
    
            var mondayTimeParameter = mondayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MondayTime", mondayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MondayTime", typeof(System.TimeSpan));
    
            var tusedayTimeParameter = tusedayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("TusedayTime", tusedayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("TusedayTime", typeof(System.TimeSpan));
    
            var wednesdayTimeParameter = wednesdayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("WednesdayTime", wednesdayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("WednesdayTime", typeof(System.TimeSpan));
    
            var thursdayTimeParameter = thursdayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ThursdayTime", thursdayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ThursdayTime", typeof(System.TimeSpan));
    
            var fridayTimeParameter = fridayTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FridayTime", fridayTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FridayTime", typeof(System.TimeSpan));
    
            // The parameter list repeats AddBookingSchedule's order with oIDParameter in front.
            // The method returns the affected-row count the provider reports.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("UpdateBookingSchedule", oIDParameter, companyIDParameter, customerNameParameter, customerCallingNumberParameter, enterpriseCustomerIdParameter, fromLandMarkOIDParameter, toLandMarkOIDParameter, driverOIDParameter, bookingDateParameter, bookingTimeParameter, is_RepeatingParameter, saturdayTimeParameter, sundayTimeParameter, mondayTimeParameter, tusedayTimeParameter, wednesdayTimeParameter, thursdayTimeParameter, fridayTimeParameter);
        }
    
        /// <summary>
        /// Lists every booking schedule of one company as ViewAllBookingScheduleForCompany_Result
        /// rows. No paging or further filtering happens here, so the whole set comes back through
        /// one single-pass ObjectResult.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<ViewAllBookingScheduleForCompany_Result> ViewAllBookingScheduleForCompany(Nullable<int> companyId)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyId", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<ViewAllBookingScheduleForCompany_Result>("ViewAllBookingScheduleForCompany", companyIdParameter);
        }
    
        /// <summary>
        /// Reads collection report rows filtered by companyId, UserOID, OrgOID and a date range.
        /// Each filter is nullable, and a null becomes NULL in the call. The dates go as given, so
        /// a caller who wants toDate to cover a whole day must set its time part itself.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetCollectionReportData_Result> pGetCollectionReportData(Nullable<int> companyId, Nullable<int> userOID, Nullable<int> orgOID, Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate)
        {
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            var userOIDParameter = userOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", userOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("UserOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", typeof(System.DateTime));
    
            // The generic call returns pGetCollectionReportData_Result rows read on enumeration.
            // The underlying reader stays open until the enumeration finishes or the result is
            // disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetCollectionReportData_Result>("pGetCollectionReportData", companyIdParameter, userOIDParameter, orgOIDParameter, fromDateParameter, toDateParameter);
        }
    
        /// <summary>
        /// A second report query over a date range that takes its company id as iCompOID, with the
        /// arguments in a different order from pGetCollectionReportData: FromDate and ToDate first,
        /// then iCompOID and OrgOID. Callers moving between the two methods must reorder their
        /// arguments.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetCollectionReportDataLevel2_Result> pGetCollectionReportDataLevel2(Nullable<System.DateTime> fromDate, Nullable<System.DateTime> toDate, Nullable<int> iCompOID, Nullable<int> orgOID)
        {
            var fromDateParameter = fromDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", fromDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("FromDate", typeof(System.DateTime));
    
            var toDateParameter = toDate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", toDate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("ToDate", typeof(System.DateTime));
    
            var iCompOIDParameter = iCompOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", iCompOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("iCompOID", typeof(int));
    
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            // The four parameters are passed in the same order as the signature, and the rows come
            // back lazily as pGetCollectionReportDataLevel2_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetCollectionReportDataLevel2_Result>("pGetCollectionReportDataLevel2", fromDateParameter, toDateParameter, iCompOIDParameter, orgOIDParameter);
        }
    
        /// <summary>
        /// Returns bookings for an OrgOID and a company, with a status string and a from/to date
        /// pair also passed to the function. The parameter name strings here, such as fromdate,
        /// todate and bookingStatus, are passed exactly as they appear.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<pGetTodayBooking_Result> pGetTodayBooking(Nullable<int> orgOID, Nullable<int> companyId, string bookingStatus, Nullable<System.DateTime> fromdate, Nullable<System.DateTime> todate)
        {
            var orgOIDParameter = orgOID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", orgOID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("OrgOID", typeof(int));
    
            var companyIdParameter = companyId.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", companyId) :
                new System.Data.Entity.Core.Objects.ObjectParameter("companyId", typeof(int));
    
            // As with the other strings, an empty bookingStatus is sent as an empty string, while
            // null becomes NULL.
            var bookingStatusParameter = bookingStatus != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingStatus", bookingStatus) :
                new System.Data.Entity.Core.Objects.ObjectParameter("bookingStatus", typeof(string));
    
            var fromdateParameter = fromdate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("fromdate", fromdate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("fromdate", typeof(System.DateTime));
    
            var todateParameter = todate.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("todate", todate) :
                new System.Data.Entity.Core.Objects.ObjectParameter("todate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<pGetTodayBooking_Result>("pGetTodayBooking", orgOIDParameter, companyIdParameter, bookingStatusParameter, fromdateParameter, todateParameter);
        }
    
        /// <summary>
        /// Looks up a customer by mobile number within a company. Besides the result rows, it
        /// passes three caller-built ObjectParameter objects straight through: customerName,
        /// isBlackList and driverName. These are not wrapped here, so the caller must build each
        /// one with the name and type the function import expects.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCustomerDetailsForNewBooking_Result> GetCustomerDetailsForNewBooking(string mobileNo, Nullable<int> companyID, System.Data.Entity.Core.Objects.ObjectParameter customerName, System.Data.Entity.Core.Objects.ObjectParameter isBlackList, System.Data.Entity.Core.Objects.ObjectParameter driverName)
        {
            // MobileNo is forwarded unchanged. No spaces, prefixes or other formatting are
            // normalized before the lookup.
            var mobileNoParameter = mobileNo != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", mobileNo) :
                new System.Data.Entity.Core.Objects.ObjectParameter("MobileNo", typeof(string));
    
            var companyIDParameter = companyID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", companyID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("CompanyID", typeof(int));
    
            // If the function import declares the three pass-through parameters as output
            // parameters, their Value is filled only after the returned ObjectResult has been
            // fully read or disposed. A caller must therefore consume the rows before reading
            // customerName.Value, isBlackList.Value or driverName.Value.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCustomerDetailsForNewBooking_Result>("GetCustomerDetailsForNewBooking", mobileNoParameter, companyIDParameter, customerName, isBlackList, driverName);
        }
    
        /// <summary>
        /// Fetches the GetCompaniesListForCustomerApp_Result rows for a latitude and longitude
        /// pair, a user id, a token string and bookDateTime. bookDateTime is a TimeSpan, so only a
        /// time value, not a calendar date, reaches the function.
        /// </summary>
        public virtual System.Data.Entity.Core.Objects.ObjectResult<GetCompaniesListForCustomerApp_Result> GetCompaniesListForCustomerApp(Nullable<double> lat, Nullable<double> lng, Nullable<long> userID, string token, Nullable<System.TimeSpan> bookDateTime)
        {
            // Lat and Lng are doubles passed as given. No range check limits them to valid
            // coordinates, and either one is sent as NULL when the caller passes null.
            var latParameter = lat.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", lat) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lat", typeof(double));
    
            var lngParameter = lng.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", lng) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Lng", typeof(double));
    
            var userIDParameter = userID.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("userID", userID) :
                new System.Data.Entity.Core.Objects.ObjectParameter("userID", typeof(long));
    
            // The token string is forwarded unchanged and is not checked here; null becomes NULL.
            var tokenParameter = token != null ?
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", token) :
                new System.Data.Entity.Core.Objects.ObjectParameter("Token", typeof(string));
    
            var bookDateTimeParameter = bookDateTime.HasValue ?
                new System.Data.Entity.Core.Objects.ObjectParameter("BookDateTime", bookDateTime) :
                new System.Data.Entity.Core.Objects.ObjectParameter("BookDateTime", typeof(System.TimeSpan));
    
            // The rows come back in a single-pass ObjectResult, so the caller should enumerate it
            // once and within the lifetime of this context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetCompaniesListForCustomerApp_Result>("GetCompaniesListForCustomerApp", latParameter, lngParameter, userIDParameter, tokenParameter, bookDateTimeParameter);
        }
    }
}
