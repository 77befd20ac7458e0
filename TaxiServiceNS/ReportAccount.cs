/*
 * Runs reporting and customer-maintenance queries through stored procedures on the
 * VelriRexEntities context. There are two kinds of read methods: some hand back the raw result
 * rows as an untyped Array, and the rest copy each row into a transfer object. While copying, a
 * few values are changed: customer details are blanked for one booking source, review text is
 * normalised, balances are rounded, and a second count is turned into an hours-and-minutes string.
 * The two update methods report their outcome as the string "1" or "0". Every method stands alone,
 * so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Linq.Expressions;

namespace TaxiServiceNS
{
    /// <summary>
    /// Each method opens a new VelriRexEntities context, calls one stored procedure, and maps the
    /// rows to transfer objects. The contexts are never disposed, and no state is kept between
    /// calls.
    /// </summary>
    public class ReportAccount
    {
        /// <summary>
        /// ToArray runs the stored procedure and reads every row before the method returns. Callers
        /// get an untyped Array whose elements are the procedure's own result type, and they must
        /// know that type to read the rows.
        /// </summary>
        public Array GetTaxiOfficeBookingsReport(string bookingStatus, DateTime fromDate, DateTime toDate, int companyId, string bookedBy, long userOID, string token)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();
            return GetConnection.GetTaxiOfficeBookingsReport(bookingStatus, fromDate, toDate, companyId, bookedBy, userOID, token).ToArray();
        }
        /// <summary>
        /// Same pattern as GetTaxiOfficeBookingsReport: the arguments go straight to the procedure
        /// and the rows come back, read in full, as an untyped Array.
        /// </summary>
        public Array GetCompanyDailyBookings(DateTime fromDate, DateTime toDate, int companyId, int userOID, string token)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();
            return GetConnection.GetCompanyDailyBookings(fromDate, toDate, companyId, userOID, token).ToArray();
        }

        /// <summary>
        /// Lists one day's bookings for a company, optionally filtered by status and by who booked
        /// them, as BookingSummeryObject items in the order the procedure returns them.
        /// </summary>
        public List<BookingSummeryObject> DailyReport(string bookingStatus, DateTime dayDate, int companyId, string bookedBy)
        {

            // The literal text "undefined" is replaced by an empty string before it reaches the
            // procedure; any other value is passed unchanged. bookedBy must not be null, because
            // Equals is called on it.
            if (bookedBy.Equals("undefined"))
            {
                bookedBy = "";
            }

            VelriRexEntities GetConnection = new VelriRexEntities();

            // An ObjectResult can be enumerated only once, so the foreach below is the only pass
            // over these rows.
            ObjectResult<DailyBookings_Result> res = GetConnection.DailyBookings(bookingStatus, dayDate, companyId, bookedBy);

            List < BookingSummeryObject > summery = new List<BookingSummeryObject>();

            foreach (DailyBookings_Result b in res)
            {
                BookingSummeryObject summ = new BookingSummeryObject();
                summ.BookingID = b.BookingID;
                summ.Amount = b.Amount;
                summ.Book_DateTime = b.Book_DateTime;
                summ.BookedFrom = b.BookedFrom;

                summ.BookingStatus = b.BookingStatus;
                summ.CompanyId = b.CompanyId;
                // For rows whose BookedFrom is exactly "customer_app_D", CustomerName and
                // CustomerNo (next line) are set to empty strings; all other rows keep their
                // values. BookedFrom must not be null here, because Equals is called on it.
                summ.CustomerName = b.BookedFrom.Equals("customer_app_D") ? "" : b.CustomerName;
                summ.CustomerNo = b.BookedFrom.Equals("customer_app_D") ? "" : b.CustomerNo;
                summ.DriverName = b.DriverName;
                summ.Duration = b.Duration;

                summ.FromPlace = b.FromPlace;
                summ.IsDebit = b.IsDebit;

                summ.ToPlace = b.ToPlace;
                summ.IMEIno = b.IMEIno;

                summ.DriverOID = b.DriverOID;
                summ.CustomerLat = b.CustomerLat;
                summ.CustomerLong = b.CustomerLong;
                summ.PaymentMethod = b.PaymentMethod;
                summ.DiscountValue = b.DiscountValue;

                summery.Add(summ);
            }

            return summery;
        }
        /// <summary>
        /// Returns customer-app bookings filtered by status, day, company, district, user and
        /// service type. This mapping fills the widest set of CustomerAppBookingObject fields in
        /// this class, including the district, discount, enterprise, compensation and pre-trip
        /// distance fields.
        /// </summary>
        public List<CustomerAppBookingObject> CustomerAppBookings(string bookingStatus, DateTime dayDate, int companyId, int districtId, int userId,int serviceType)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();

            ObjectResult<CustomerAppBookings_Result> res = GetConnection.CustomerAppBookings(bookingStatus, dayDate, companyId, districtId, userId, serviceType);

            // ToList reads all rows into memory before mapping starts, so the loop below works on
            // a plain list rather than the single-use query result.
            var response = res.ToList();

            List<CustomerAppBookingObject> bookings = new List<CustomerAppBookingObject>();

            foreach (CustomerAppBookings_Result k in response)
            {
                CustomerAppBookingObject obj = new CustomerAppBookingObject();
                obj.BookingID = k.BookingID;
                obj.CustomerOID = k.CustomerOID;
                obj.Book_DateTime = k.Book_DateTime;
                obj.BookingStatus = k.BookingStatus;
                obj.CompanyId = k.CompanyId;

                obj.CustomerName = k.CustomerName;
                obj.CustomerNo = k.CustomerNo;
                obj.DriverName = k.DriverName;
                obj.FromPlace = k.FromPlace;
                obj.ToPlace = k.ToPlace;
                obj.CompanyName = k.CompanyName;

                obj.DriverPhoneNo = k.DriverPhoneNo;
                // The transfer object keeps the booking source under the name Sent_To; the two
                // per-customer and per-driver methods below do the same.
                obj.Sent_To = k.BookedFrom;
                obj.VehRegisterNo = k.VehRegisterNo;
                obj.Cancelled_DateTime = k.Cancelled_DateTime;
                obj.CustomerReason = k.CustomerReason;
                obj.DriverReason = k.DriverReason;
                obj.Trip_Rating = k.Trip_Rating;
                // A null review and the literal text "null" both become "NULL", so callers see a
                // single marker for a missing review. For example, null gives "NULL", "null" gives
                // "NULL", and "Good" stays "Good". GetAllBookingsForCustomer and
                // GetAllAppBookingsForDriver copy the review without this step.
                obj.Trip_Review = k.Trip_Review == null || k.Trip_Review == "null" ? "NULL" : k.Trip_Review;
                obj.CustomerLat = k.CustomerLat;
                obj.CustomerLong = k.CustomerLong;
                obj.Trip_Start_DateTime = k.Trip_Start_DateTime;
                obj.IMEINo = k.IMEIno;
                obj.Distance = k.Distance;
                obj.Amount = k.Amount;
                obj.Duration = k.Duration;
                obj.WaitingTime = k.WaitingTime;
                obj.DriverOID = k.DriverOID;
                obj.PaymentMethod = k.PaymentMethod;
                obj.IsDebit = k.IsDebit;
                obj.districtId = k.districtId;
                obj.districtName = k.DistrictName;
                obj. DiscountValue = k.DiscountValue;
                obj.EnterpriseName = k.EnterpriseName;
                obj.EnterpriseTripReason = k.EnterpriseTripReason;
                obj.DistanceBeforeTripStart = k.DistanceBeforeTripStart;
                obj.TimeBeforeTripStart = k.TimeBeforeTripStart;
                obj.FarTripCompensation = k.FarTripCompensation;
                obj.CanceledTripCompensation = k.CanceledTripCompensation;
                obj.EstimatedDistanceBeforeTripStart = k.EstimatedDistanceBeforeTripStart;
                obj.OrderDetails = k.OrderDetails;

                bookings.Add(obj);
            }

            return bookings;
        }

        /// <summary>
        /// Copies per-driver acceptance figures for a district, driver and date range. Counts and
        /// percentages come from the procedure as they are; nothing is calculated or rounded here.
        /// </summary>
        public List<AcceptanceReportObject> AcceptanceReport(int districtId, int driverOID, DateTime fromDate, DateTime toDate)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();

            ObjectResult<AcceptanceReport_Result> response = GetConnection.AcceptanceReport(districtId, driverOID, fromDate, toDate);

            List<AcceptanceReportObject> retList = new List<AcceptanceReportObject>();

            foreach (AcceptanceReport_Result temp in response)
            {
                AcceptanceReportObject newReport = new AcceptanceReportObject();

                newReport.AcceptancePercent = temp.AcceptancePercent;
                newReport.AllCanceledAfterAccpet = temp.AllCanceledAfterAccpet;
                newReport.RejectedBookingsCount = temp.RejectedBookingsCount;
                newReport.AvargeRating = temp.AvargeRating;
                newReport.CanceledByDriver = temp.CanceledByDriver;
                newReport.CanceledByDriverPercent = temp.CanceledByDriverPercent;

                newReport.CanceledByUser = temp.CanceledByUser;
                newReport.CompletedTrips = temp.CompletedTrips;
                newReport.completPercent = temp.completPercent;
                newReport.DNAME = temp.DNAME;
                newReport.TripsAssginedButNotAccepted = temp.TripsAssginedButNotAccepted;
                newReport.DriverAllAceptedTrips = temp.DriverAllAceptedTrips;
                newReport.DriverOID = temp.DriverOID;

                retList.Add(newReport);
            }

            return retList;

        }
        /// <summary>
        /// Returns a driver's available time between two dates as an "HH:MM" string, or an empty
        /// string when there is no value.
        /// </summary>
        public string GetAVATime(int driverOID, DateTime fromDate, DateTime toDate)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();
            // FirstOrDefault gives null when the procedure returns no rows or a null value.
            int? result1 = GetConnection.GetDriverAvailableTimeTEMPTEMP(fromDate, toDate, driverOID).FirstOrDefault();
            int res = 0;
            string result = "";
            // The nullable value goes through a string round trip. A null int? gives an empty
            // string from ToString, so TryParse fails and the method returns "" instead of
            // "00:00".
            if (Int32.TryParse(result1.ToString(), out res))
            {
                // Converts a second count to hours and minutes. Example: 5400 seconds gives
                // "01:30". Hours are counted in total, so 90000 seconds (25 hours) shows as
                // "25:00".
                TimeSpan span = TimeSpan.FromSeconds(res);
                result = string.Format("{0:00}:{1:00}", (int)span.TotalHours, span.Minutes);
            }

            return result;
        }
        /// <summary>
        /// Returns the driver's status changes for one day, one object per row, each with the
        /// change time and the application, driver, booking and customer-app busy flags.
        /// </summary>
        public List<DriverDayStatusObject> GetDriverDayStatus(int driverOID, DateTime dayDate)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();
            ObjectResult<GetDriverDayStatus_Result> list = GetConnection.GetDriverDayStatus(driverOID, dayDate);
            List<DriverDayStatusObject> retList = new List<DriverDayStatusObject>();

            foreach (GetDriverDayStatus_Result t in list)
            {
                DriverDayStatusObject status = new DriverDayStatusObject();
                status.ApplicationStatus = t.ApplicationStatus;
                status.ChangeTime = t.ChangeTime;
                status.DriverStatus = t.DriverStatus;
                status.IsBooked = t.IsBooked;
                status.BusyOnCustomerApp = t.BusyOnCustomerApp;
                retList.Add(status);
            }
            return retList;
        }
        /// <summary>
        /// Returns every booking for one customer. Only a subset of CustomerAppBookingObject is
        /// filled: CustomerOID, DriverOID, the district, discount and enterprise fields and the
        /// compensation fields are left at their defaults.
        /// </summary>
        public List<CustomerAppBookingObject> GetAllBookingsForCustomer(long customerOID, long userId)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();

            ObjectResult<GetAllBookingsForCustomer_Result> res = GetConnection.GetAllBookingsForCustomer(customerOID, userId);

            List<CustomerAppBookingObject> bookings = new List<CustomerAppBookingObject>();

            foreach (GetAllBookingsForCustomer_Result k in res)
            {
                CustomerAppBookingObject obj = new CustomerAppBookingObject();
                obj.BookingID = k.BookingID;
                obj.Book_DateTime = k.Book_DateTime;
                obj.BookingStatus = k.BookingStatus;
                obj.CompanyId = k.CompanyId;

                obj.CustomerName = k.CustomerName;
                obj.CustomerNo = k.CustomerNo;
                obj.DriverName = k.DriverName;
                obj.FromPlace = k.FromPlace;
                obj.ToPlace = k.ToPlace;
                obj.CompanyName = k.CompanyName;

                obj.DriverPhoneNo = k.DriverPhoneNo;
                obj.Sent_To = k.BookedFrom;
                obj.VehRegisterNo = k.VehRegisterNo;
                obj.Cancelled_DateTime = k.Cancelled_DateTime;
                obj.CustomerReason = k.CustomerReason;
                obj.DriverReason = k.DriverReason;
                obj.Trip_Rating = k.Trip_Rating;
                // The review is copied as it is, so null and "null" stay different here, unlike in
                // CustomerAppBookings.
                obj.Trip_Review = k.Trip_Review;
                obj.CustomerLat = k.CustomerLat;
                obj.CustomerLong = k.CustomerLong;
                obj.Trip_Start_DateTime = k.Trip_Start_DateTime;
                obj.IMEINo = k.IMEIno;
                obj.Distance = k.Distance;
                obj.Amount = k.Amount;
                obj.Duration = k.Duration;
                obj.WaitingTime = k.WaitingTime;
                obj.IsDebit = k.IsDebit;
                obj.PaymentMethod = k.PaymentMethod;

                bookings.Add(obj);
            }

            return bookings;

        }
        /// <summary>
        /// Uses the same field-by-field mapping as GetAllBookingsForCustomer, but the rows are one
        /// driver's app bookings. The same subset of fields is filled and the review is not
        /// normalised.
        /// </summary>
        public List<CustomerAppBookingObject> GetAllAppBookingsForDriver(long driverOID, long userId)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();

            ObjectResult<GetAllAppBookingsForDriver_Result> res = GetConnection.GetAllAppBookingsForDriver(driverOID, userId);

            List<CustomerAppBookingObject> bookings = new List<CustomerAppBookingObject>();

            foreach (GetAllAppBookingsForDriver_Result k in res)
            {
                CustomerAppBookingObject obj = new CustomerAppBookingObject();
                obj.BookingID = k.BookingID;
                obj.Book_DateTime = k.Book_DateTime;
                obj.BookingStatus = k.BookingStatus;
                obj.CompanyId = k.CompanyId;

                obj.CustomerName = k.CustomerName;
                obj.CustomerNo = k.CustomerNo;
                obj.DriverName = k.DriverName;
                obj.FromPlace = k.FromPlace;
                obj.ToPlace = k.ToPlace;
                obj.CompanyName = k.CompanyName;

                obj.DriverPhoneNo = k.DriverPhoneNo;
                obj.Sent_To = k.BookedFrom;
                obj.VehRegisterNo = k.VehRegisterNo;
                obj.Cancelled_DateTime = k.Cancelled_DateTime;
                obj.CustomerReason = k.CustomerReason;
                obj.DriverReason = k.DriverReason;
                obj.Trip_Rating = k.Trip_Rating;
                obj.Trip_Review = k.Trip_Review;
                obj.CustomerLat = k.CustomerLat;
                obj.CustomerLong = k.CustomerLong;
                obj.Trip_Start_DateTime = k.Trip_Start_DateTime;
                obj.IMEINo = k.IMEIno;
                obj.Distance = k.Distance;
                obj.Amount = k.Amount;
                obj.Duration = k.Duration;
                obj.WaitingTime = k.WaitingTime;
                obj.IsDebit = k.IsDebit;
                obj.PaymentMethod = k.PaymentMethod;

                bookings.Add(obj);
            }

            return bookings;

        }
        /// <summary>
        /// Passes the IMEI number and company straight to the procedure and returns the location
        /// rows, read in full, as an untyped Array.
        /// </summary>
        public Array GetVehicleCurrentLocation(string iMEIno, int companyId)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();
            return GetConnection.GetVehicleCurrentLocation(iMEIno, companyId).ToArray();
        }
        /// <summary>
        /// Lists customers with their balances and profile details. The name, mobile, blocked,
        /// dealer and date filters are passed through unchanged, and the nullable ones may be null.
        /// </summary>
        public List<CustomerBallanceObject> GetBallaceForAllCustomers(string name, string mobile, bool? isBlocked, bool? isDealer, DateTime? fromDate, DateTime? toDate, int district)
        {
            VelriRexEntities GetConnection = new VelriRexEntities();
            // The server's local current time is sent as an extra argument next to the caller's
            // date range, so results can depend on when the call is made.
            ObjectResult<GetBallaceForAllCustomers_Result> result = GetConnection.GetBallaceForAllCustomers(name, mobile, isBlocked, isDealer, fromDate, toDate,DateTime.Now, district);

            List<CustomerBallanceObject> customers = new List<CustomerBallanceObject>();

            foreach (GetBallaceForAllCustomers_Result t in result)
            {
                CustomerBallanceObject ob = new CustomerBallanceObject();
                ob.OID = t.OID;
                ob.CustomerName = t.CustomerName;
                ob.IsBlocked = t.IsBlocked;
                ob.MobileNo = t.MobileNo;
                ob.Status = t.Status;
                // value is shared by the three balance blocks below, but each block assigns it
                // before use, so no balance carries into the next.
                double value = 0;

                // The raw balance is copied first, so a null balance stays null. Only non-null
                // balances are replaced by the rounded value. Math.Round to 2 places rounds
                // midpoints to even, so 10.126 gives 10.13.
                ob.Main_Balance = t.MainBalanc;
                if (t.MainBalanc != null)
                {
                    value = Math.Round((double)t.MainBalanc, 2);
                    ob.Main_Balance = value;
                }

                // Same null-preserving rounding as the main balance.
                ob.Total_Balance = t.TotalBalance;
                if (t.TotalBalance != null)
                {
                    value = Math.Round((double)t.TotalBalance, 2);
                    ob.Total_Balance = value;
                }

                // Same null-preserving rounding as the main balance; the bonus expiry date further
                // down is copied without change.
                ob.Bonus_Balance = t.Bonus_Balance;
                if (t.Bonus_Balance != null)
                {
                    value = Math.Round((double)t.Bonus_Balance, 2);
                    ob.Bonus_Balance = value;
                }

                ob.CreatedAt = t.CreatedAt;
                ob.Application_Version = t.Application_Version;
                ob.Device_Model = t.Device_Model;
                ob.Device_Platform = t.Device_Platform;
                ob.OS_Version = t.OS_Version;
                ob.Is_Dealer = t.Is_Dealer;
                ob.TotalNumberOfTrips = t.TotalNumberOfTrips;
                ob.TotalTripsKM = t.TotalTripsKM;
                ob.Referenced_By_User = t.Referenced_By_User;
                ob.Gender = t.Gender;
                ob.DateOfBirth = t.DateOfBirth;
                ob.DefaultLanguge = t.DefaultLanguge;
                ob.CustomerRank = t.CustomerRank;
                ob.CustomerLevel = t.CustomerLevel;
                ob.CustomerClassification = t.CustomerClassification;
                ob.Bonus_Balance_ExpireDate = t.Bonus_Balance_ExpireDate;
                customers.Add(ob);
            }

            return customers;
        }

        /// <summary>
        /// Returns "1" when the procedure call finishes without an exception and "0" when any
        /// exception occurs, including one from creating the context. The exception detail is
        /// discarded, and the number of rows changed is not checked, so "1" does not prove that a
        /// matching customer existed.
        /// </summary>
        public string UpdateCustomerApplicationBlockStatus(long oid, string mobileNo, int isBlooked)
        {
            try
            {
                VelriRexEntities GetConnection = new VelriRexEntities();
                GetConnection.UpdateCustomerApplicationBlockStatus(oid, mobileNo, isBlooked);
                return "1";
            }
            catch (Exception ex)
            {
                return "0";
            }
        }

        /// <summary>
        /// Follows the same "1"/"0" convention as UpdateCustomerApplicationBlockStatus. isDealer is
        /// passed to the procedure as an int without being checked.
        /// </summary>
        public string UpdateCustomerDealer(long oid, string mobileNo, int isDealer)
        {
            try
            {
                VelriRexEntities GetConnection = new VelriRexEntities();
                GetConnection.UpdateCustomerDealer(oid, mobileNo, isDealer);
                return "1";
            }
            catch (Exception ex)
            {
                return "0";
            }
        }
    }
}
