/*
 * Turns each taxi-office web request into one business-layer call and returns the result as a JSON
 * string. The one exception is UpdateDriverNameAndPhone, which returns an int. Every method builds
 * its own BookingAccount, ReportAccount or similar object, so nothing is shared between calls.
 * Convert and TimeSpan parse the string arguments before the call. A malformed number or date
 * throws FormatException, and a null numeric string becomes 0. Most date and time arguments arrive
 * with '~' standing for ':' and have their colons restored before parsing.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web;
using Newtonsoft.Json;

namespace TaxiServiceNS
{
    /// <summary>Customer-site (taxi office) services: each operation calls its business-logic method and returns the result as JSON.</summary>
    public class CustomerSiteServices : ICustomerSiteServices
    {
        #region Bookings

        /// <summary>
        /// The booking arrives as a deserialized DSBookingObject, so nothing is parsed here.
        /// JsonConvert.SerializeObject turns a null result into the text "null", not an empty
        /// string.
        /// </summary>
        public string DSCreateBookingFromMaps(DSBookingObject oDSBookingObject)
        {
            BookingAccount acc = new BookingAccount();
            return JsonConvert.SerializeObject(acc.CreateBookingFromOffice(oDSBookingObject));
        }

        public string GetBookingsStatus(BookingIdsListObject bookingIdsObject)
        {
            BookingAccount acc = new BookingAccount();
            // bookingIdsObject must not be null, because both of its fields are read before the
            // business call. The id list and company id go through unchanged.
            return JsonConvert.SerializeObject(acc.GetBookingsStatus(bookingIdsObject.bookingIdsList, bookingIdsObject.companyId));
        }

        public string CancelBookingFromMapView(string BookingID, string Comments)
        {
            BookingAccount acc = new BookingAccount();
            // Convert.ToInt32 throws OverflowException for an id above 2147483647 and returns 0
            // for a null string. Comments is passed as text, and null is allowed at this layer.
            return JsonConvert.SerializeObject(acc.UpdateCancel(Convert.ToInt32(BookingID), Comments));
        }

        public string EditBookingPriceAndStatus(string bookingID, string companyId, string BookingStatus, string Amount, string IsDebit)
        {
            BookingAccount acc = new BookingAccount();
            // Convert.ToBoolean accepts only "True" or "False" in any letter case and turns null
            // into false. Convert.ToDecimal reads Amount with the server's current culture and
            // allows group separators. Under an English culture, for example, "12,50" parses as
            // 1250, not 12.5.
            return JsonConvert.SerializeObject(acc.EditBookingPriceAndStatus(Convert.ToInt64(bookingID), Convert.ToInt32(companyId), BookingStatus, Convert.ToDecimal(Amount), Convert.ToBoolean(IsDebit)));
        }
        #endregion

        #region Booking Schedule

        public string GetCompanyBookingSchedule(string CompanyId)
        {
            BookingScheduleBLL bll = new BookingScheduleBLL();
            // CompanyId becomes an Int32, so a non-numeric value throws FormatException before
            // BookingScheduleBLL is reached.
            return JsonConvert.SerializeObject(bll.GetCompanyBookingSchedule(Convert.ToInt32(CompanyId)));
        }

        public string ViewAllBookingScheduleForCompany(string CompanyId)
        {
            BookingScheduleBLL bll = new BookingScheduleBLL();
            return JsonConvert.SerializeObject(bll.ViewAllBookingScheduleForCompany(Convert.ToInt32(CompanyId)));
        }

        public string AddCompanyBookingSchedule(BookingScheduleObject bookingSchedule)
        {
            BookingScheduleBLL bll = new BookingScheduleBLL();
            // Add and update both take the whole BookingScheduleObject body and pass it on
            // untouched, so any field check is left to BookingScheduleBLL.
            return JsonConvert.SerializeObject(bll.AddCompanyBookingSchedule(bookingSchedule));
        }

        public string UpdateCompanyBookingSchedule(BookingScheduleObject bookingSchedule)
        {
            BookingScheduleBLL bll = new BookingScheduleBLL();
            return JsonConvert.SerializeObject(bll.UpdateCompanyBookingSchedule(bookingSchedule));
        }

        public string DeleteCompanyBookingSchedule(string bsOID, string companyId)
        {
            BookingScheduleBLL bll = new BookingScheduleBLL();
            // The schedule OID and the company id are parsed separately and sent together, so the
            // business call gets the owning company as well as the row.
            return JsonConvert.SerializeObject(bll.DeleteCompanyBookingSchedule(Convert.ToInt32(bsOID), Convert.ToInt32(companyId)));
        }

        public string ModifiyBookingScheduleLastSendDate(string OID, string companyId)
        {
            BookingScheduleBLL bll = new BookingScheduleBLL();
            return JsonConvert.SerializeObject(bll.ModifiyBookingScheduleLastSendDate(Convert.ToInt32(OID), Convert.ToInt32(companyId)));
        }
        #endregion

        #region Vehicle Queue

        public string GetVehicleQueueSummary(string CompanyID)
        {
            VehicleQueueAccount acc = new VehicleQueueAccount();
            return JsonConvert.SerializeObject(acc.GetCompanyQueueSummary(Convert.ToInt32(CompanyID)));
        }

        public string AddVehicleToQueueManually(string vehicleId, string driverId, string actionDate, string actionTime, string companyId, string IMEIno)
        {
            VehicleQueueAccount acc = new VehicleQueueAccount();
            // Callers send '~' in place of ':', so "14~30~00" becomes "14:30:00", which
            // TimeSpan.Parse reads as 14 hours 30 minutes. A null actionTime throws
            // NullReferenceException at this line, before any parsing.
            actionTime = actionTime.Replace('~', ':');
            // The date and the time are parsed apart, Convert.ToDateTime with the current culture
            // and TimeSpan.Parse with its own format, and reach the business call as two values.
            // IMEIno stays text.
            return JsonConvert.SerializeObject(acc.AddVehicleToQueueManually(Convert.ToInt32(vehicleId), Convert.ToInt32(driverId), Convert.ToDateTime(actionDate), TimeSpan.Parse(actionTime), Convert.ToInt32(companyId), IMEIno));
        }

        public string DeleteVehicleFromQueue(string driverId, string companyId)
        {
            VehicleQueueAccount acc = new VehicleQueueAccount();
            // The queue entry is removed by driver and company, not by vehicle; both ids are
            // Int32.
            return JsonConvert.SerializeObject(acc.DeleteVehicleFromQueue(Convert.ToInt32(driverId), Convert.ToInt32(companyId)));
        }
        #endregion

        #region Customers

        public string GetCustomerNameWithLandmark(string CustomerPhNo, string CompanyID)
        {
            CustomerBookingAccount acc = new CustomerBookingAccount();
            // The phone number is passed as text, so leading zeros and a leading plus sign
            // survive. Only CompanyID is parsed.
            return JsonConvert.SerializeObject(acc.GetCustomerDetailsForNewBooking(CustomerPhNo, Convert.ToInt32(CompanyID)));
        }

        public string GetCustomerInfo(string CustomerPhNo, string CompanyID)
        {
            CustomerBookingAccount acc = new CustomerBookingAccount();
            return JsonConvert.SerializeObject(acc.GetCustomerInfo(CustomerPhNo, Convert.ToInt32(CompanyID)));
        }

        public string CustomerSearch(string CustomerPhNo, string CompanyID, string CustomerName)
        {
            CustomerBookingAccount acc = new CustomerBookingAccount();
            // CustomerName and the phone number go through as text, so an empty string and null
            // reach CustomerSearch as different values.
            return JsonConvert.SerializeObject(acc.CustomerSearch(CustomerPhNo, Convert.ToInt32(CompanyID), CustomerName));
        }

        public string CustomerEdit(CompanyCustomerObject customerObject)
        {
            CustomerBookingAccount acc = new CustomerBookingAccount();
            // The customer arrives as a typed CompanyCustomerObject body, so edit and add do no
            // conversion of their own.
            return JsonConvert.SerializeObject(acc.CustomerEdit(customerObject));
        }

        public string AddNewCustomer(CompanyCustomerObject customerObject)
        {
            CustomerBookingAccount acc = new CustomerBookingAccount();
            return JsonConvert.SerializeObject(acc.AddNewCustomer(customerObject));
        }

        public string LandmarkSearch(string filter)
        {
            CustomerBookingAccount acc = new CustomerBookingAccount();
            // filter is the only argument; unlike the other customer lookups here, no company id
            // goes with it.
            return JsonConvert.SerializeObject(acc.LandmarkSearch(filter));
        }

        public string GetEnterpriseCustomers(string companyId)
        {
            EnterpriseCustomersBLL bll = new EnterpriseCustomersBLL();
            return JsonConvert.SerializeObject(bll.GetEnterpriseCustomers(Convert.ToInt32(companyId)));
        }
        #endregion

        #region Company Landmarks

        public string GetCompanyLandmarksForMap(string CompanyID, string orgId)
        {
            CompanyLandmarkAccount acc = new CompanyLandmarkAccount();
            // A null string for either id becomes 0 rather than failing, so a missing orgId is
            // sent as organisation 0.
            return JsonConvert.SerializeObject(acc.GetCompanyLandmarksForMap(Convert.ToInt32(CompanyID), Convert.ToInt32(orgId)));
        }

        public string AddCompanyLandmarksOnMap(string placeName, string lat, string lng, string companyID, string orgId)
        {
            CompanyLandmarkAccount acc = new CompanyLandmarkAccount();
            // lat and lng are forwarded as text without parsing, so their format is not checked at
            // this layer; only the two ids are converted.
            return JsonConvert.SerializeObject(acc.AddCompanyLandmarksOnMap(placeName, lat, lng, Convert.ToInt32(companyID), Convert.ToInt32(orgId)));
        }

        public string DeleteCompanyLandmarkOnMap(string landmark)
        {
            CompanyLandmarkAccount acc = new CompanyLandmarkAccount();
            // The landmark id is parsed as Int64, so values above the Int32 range are accepted
            // here.
            return JsonConvert.SerializeObject(acc.DeleteCompanyLandmarkOnMap(Convert.ToInt64(landmark)));
        }
        #endregion

        #region Dashboard And Collection

        public string GetCollectionDetails(string FromDate, string ToDate, string UserOID, string companyId, string OrgOID, string groupOID, string status)
        {
            DashboardAccount acc = new DashboardAccount();
            // Both range ends need the '~' swap before Convert.ToDateTime. A time part such as
            // "08~00~00" would otherwise throw FormatException; after the swap it reads as
            // 08:00:00.
            FromDate = FromDate.Replace('~', ':');
            ToDate = ToDate.Replace('~', ':');
            // status stays text while the four ids become Int32. GetBookingDetailsinchart below
            // takes the same arguments in the same order and calls a different DashboardAccount
            // method.
            return JsonConvert.SerializeObject(acc.GetDashboardCollectionDetails(Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate), Convert.ToInt32(UserOID), Convert.ToInt32(companyId), Convert.ToInt32(OrgOID), Convert.ToInt32(groupOID), status));
        }

        public string GetBookingDetailsinchart(string FromDate, string ToDate, string UserOID, string companyId, string OrgOID, string groupOID, string status)
        {
            DashboardAccount acc = new DashboardAccount();
            FromDate = FromDate.Replace('~', ':');
            ToDate = ToDate.Replace('~', ':');
            return JsonConvert.SerializeObject(acc.GetBookingDetailsinchart(Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate), Convert.ToInt32(UserOID), Convert.ToInt32(companyId), Convert.ToInt32(OrgOID), Convert.ToInt32(groupOID), status));
        }

        public string GetAllCollection(string FromDate, string ToDate, string UserOID, string companyId, string OrgOID)
        {
            CollectionAccount acc = new CollectionAccount();
            FromDate = FromDate.Replace('~', ':');
            ToDate = ToDate.Replace('~', ':');
            // Collection totals go through CollectionAccount with the same range and first three
            // ids as the dashboard calls, but without group or status.
            return JsonConvert.SerializeObject(acc.SelectCollection(Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate), Convert.ToInt32(UserOID), Convert.ToInt32(companyId), Convert.ToInt32(OrgOID)));
        }

        public string GetAllCollectionDetails(string fromdate, string todate, string useroid, string companyid, string orgoid)
        {
            CollectionAccount acc = new CollectionAccount();
            fromdate = fromdate.Replace('~', ':');
            todate = todate.Replace('~', ':');
            return JsonConvert.SerializeObject(acc.SelectAllCollectionDetails(Convert.ToDateTime(fromdate), Convert.ToDateTime(todate), Convert.ToInt32(useroid), Convert.ToInt32(companyid), Convert.ToInt32(orgoid)));
        }
        #endregion

        #region Report

        public string DailyBookings(string bookingStatus, string dayDate, string companyId, string BookedBy)
        {
            ReportAccount reportAcc = new ReportAccount();
            // Unlike the range methods, dayDate gets no '~' replacement, so a value with a
            // '~'-encoded time throws FormatException.
            return JsonConvert.SerializeObject(reportAcc.DailyReport(bookingStatus, Convert.ToDateTime(dayDate), Convert.ToInt32(companyId), BookedBy));
        }

        public string GetCompanyDailyBookings(string FromDate, string ToDate, string companyId, string userId, string token)
        {
            ReportAccount reportAcc = new ReportAccount();
            FromDate = FromDate.Replace('~', ':');
            ToDate = ToDate.Replace('~', ':');
            // userId is parsed as Int32 and token is passed unchanged with it, after both range
            // ends have had their colons restored.
            return JsonConvert.SerializeObject(reportAcc.GetCompanyDailyBookings(Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate), Convert.ToInt32(companyId), Convert.ToInt32(userId), token));
        }

        public string GetTaxiOfficeBookingsReport(string bookingStatus, string fromDate, string toDate, string companyId, string bookedBy, string userOID, string token)
        {
            ReportAccount reportAcc = new ReportAccount();
            fromDate = fromDate.Replace('~', ':');
            toDate = toDate.Replace('~', ':');
            // userOID is parsed as Int64 here, unlike the Int32 user ids everywhere else in this
            // class.
            return JsonConvert.SerializeObject(reportAcc.GetTaxiOfficeBookingsReport(bookingStatus, Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), Convert.ToInt32(companyId), bookedBy, Convert.ToInt64(userOID), token));
        }

        public string GetAllTrips(string userId, string token, string FromDate, string ToDate, string Imeno, string companyId)
        {
            CollectionAccount acc = new CollectionAccount();
            FromDate = FromDate.Replace('~', ':');
            ToDate = ToDate.Replace('~', ':');
            // The business call takes its arguments in a different order from this operation:
            // userId and token first, then the range, then Imeno and companyId.
            return JsonConvert.SerializeObject(acc.SelectAllTripsDetails(Convert.ToInt32(userId), token, Convert.ToDateTime(FromDate), Convert.ToDateTime(ToDate), Imeno, Convert.ToInt32(companyId)));
        }
        #endregion

        #region Routes

        public string GetDriverDailyRoute(string driverOID, string fromDate, string toDate)
        {
            EventAccount acc = new EventAccount();
            fromDate = fromDate.Replace('~', ':');
            toDate = toDate.Replace('~', ':');
            // driverOID becomes Int32, and both ends of the time window get the colon restore
            // before Convert.ToDateTime.
            return JsonConvert.SerializeObject(acc.GetDriverDailyRoute(Convert.ToInt32(driverOID), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));
        }

        public string GetBookingRoute(string bookingId)
        {
            EventAccount acc = new EventAccount();
            // The booking id is parsed as Int64 and passed to the one-argument GetDriverDailyRoute
            // overload of EventAccount, not the driver-and-range one above.
            return JsonConvert.SerializeObject(acc.GetDriverDailyRoute(Convert.ToInt64(bookingId)));
        }
        #endregion

        #region Announcements And Drivers

        public string SendAnnouncementToVehicleList(AnnouncmentObject annObj)
        {
            DistanceSettings ds = new DistanceSettings();
            // The whole AnnouncmentObject body goes to DistanceSettings.SendAnnouncement, and the
            // result is serialized like the other operations.
            return JsonConvert.SerializeObject(ds.SendAnnouncement(annObj));
        }

        public string SaveAnnouncementforCancel(string CompanyOID, string OrgOID, string Message, string Imeino, string DriverOID)
        {
            DistanceSettings ds = new DistanceSettings();
            // Message and Imeino stay text, while the company, organisation and driver ids are
            // parsed to Int32.
            return JsonConvert.SerializeObject(ds.SaveAnnouncementforCancel(Convert.ToInt32(CompanyOID), Convert.ToInt32(OrgOID), Message, Imeino, Convert.ToInt32(DriverOID)));
        }

        public int UpdateDriverNameAndPhone(string driverOId, string companyId, string driverFirstName, string driverPhoneNo)
        {
            DriverAccount drvAccount = new DriverAccount();
            // The business method's int is returned as is, with no JSON wrapping, so a client gets
            // a bare number from this operation.
            return drvAccount.UpdateDriverNameAndPhone(Convert.ToInt32(driverOId), Convert.ToInt32(companyId), driverFirstName, driverPhoneNo);
        }
        #endregion

        #region Login And Region

        public string CheckUserLogin(string UserOID, string TokenID)
        {
            LoginAccount acc = new LoginAccount();
            // UserOID is parsed to Int32 and TokenID stays text; the JSON is whatever
            // CheckUserLogin returns, including "null".
            return JsonConvert.SerializeObject(acc.CheckUserLogin(Convert.ToInt32(UserOID), TokenID));
        }

        public string GetCompanyRegionDetails(string CompanyID)
        {
            CompanyRegionAccount acc = new CompanyRegionAccount();
            // The call made is GetCompanyOfficeDetails on CompanyRegionAccount, with only the
            // parsed company id.
            return JsonConvert.SerializeObject(acc.GetCompanyOfficeDetails(Convert.ToInt32(CompanyID)));
        }
        #endregion
    }
}
