/*
 * Supplies dashboard charts and customer-app views from database routines, using a new
 * VelriRexEntities context for each call. Results are either copied into DashboardObject or
 * BookingDriverAction lists, or materialised with ToArray and returned as untyped arrays. The two
 * chart methods share one pattern: a status string from "0" to "3" picks a today, week, month or
 * year routine. Each result row becomes one DashboardObject that carries only the fields that
 * period provides. No state is kept between calls, so the public methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.NetworkInformation;
using System.Data.Entity.Spatial;
using System.Transactions;

/// <summary>
/// Summary description for DashboardAccount
/// </summary>
/// 
namespace TaxiServiceNS
{
    public class DashboardAccount
    {
        #region Dashboard

        /// <summary>
        /// Builds the collection-amount series for the chosen period, passing the date range and
        /// the id, company, organisation and group filters straight to the routine. Every case sets
        /// TotalAmount, and each case fills a different label field, so callers must read the label
        /// that matches the status they passed.
        /// </summary>
        public List<DashboardObject> GetDashboardCollectionDetails(DateTime FromDate, DateTime ToDate, int iOID, int? companyId, int OrgOID, int groupOID, string status)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            List<DashboardObject> lstDashboards = new List<DashboardObject>();
            DashboardObject oDashboardObject = null;
            // "0" means today, "1" week, "2" month and "3" year; any other value, including null,
            // matches no case and returns an empty list.
            switch (status)
            {
                #region Today
                case "0":
                    foreach (var item in dbTaxi.PGetTodayCollectionDetail(FromDate, ToDate, iOID, companyId, OrgOID, groupOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.TotalAmount = item.TotalAmount;
                        // Today rows are labelled through SectionPart, taken from the routine's
                        // Datetimeformat column, rather than through Date or DayName.
                        oDashboardObject.SectionPart = item.Datetimeformat;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                #endregion
                #region Week
                case "1":
                    foreach (var item in dbTaxi.PGetWeekCollectionDetail(FromDate, ToDate, iOID, companyId, OrgOID, groupOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.TotalAmount = item.TotalAmount;
                        // Date is stored as text, so consumers get whatever ToString produces for
                        // the row's date value, not a typed date.
                        oDashboardObject.Date = item.date.ToString();
                        oDashboardObject.DayName = item.DayName;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                #endregion
                #region Month
                case "2":
                    foreach (var item in dbTaxi.PGetmonthCollectionDetail(FromDate, ToDate, iOID, companyId, OrgOID, groupOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.TotalAmount = item.TotalAmount;
                        oDashboardObject.Date = item.date.ToString();
                        oDashboardObject.DayName = item.DayName;
                        // The month case is the only one in this method that sets weeknumber, next
                        // to the date and day name.
                        oDashboardObject.weeknumber = item.WeekNumber;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                #endregion
                #region Year
                case "3":
                    foreach (var item in dbTaxi.PGetyearCollectionDetail(FromDate, ToDate, iOID, companyId, OrgOID, groupOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.TotalAmount = item.TotalAmount;
                        // Year rows set only the amount and DayName, so Date and weeknumber stay
                        // unset.
                        oDashboardObject.DayName = item.DayName;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                    #endregion
            }
            return lstDashboards;
        }

        /// <summary>
        /// Builds the booking-status series for a chart, using the same "0" to "3" status mapping
        /// as GetDashboardCollectionDetails. These routines are filtered by the date range, company
        /// and organisation only.
        /// </summary>
        public List<DashboardObject> GetBookingDetailsinchart(DateTime FromDate, DateTime ToDate, int iOID, int? companyId, int OrgOID, int groupOID, string status)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            List<DashboardObject> lstDashboards = new List<DashboardObject>();
            DashboardObject oDashboardObject = null;
            switch (status)
            {
                #region Today
                case "0":
                    foreach (var item in dbTaxi.PGettodayBookingsforchart(FromDate, ToDate, companyId, OrgOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.BookingStatus = item.BookingStatus;
                        // Only the today case copies the booking's own date and time into
                        // DateTime, together with its SectionPart label.
                        oDashboardObject.DateTime = item.Book_DateTime;
                        oDashboardObject.SectionPart = item.SectionPart;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                #endregion
                #region Week
                case "1":
                    foreach (var item in dbTaxi.PGetweekBookingsforchart(FromDate, ToDate, companyId, OrgOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.BookingStatus = item.BookingStatus;
                        oDashboardObject.DayName = item.DayName;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                #endregion
                #region Month
                case "2":
                    foreach (var item in dbTaxi.PGetmonthBookingsforchart(FromDate, ToDate, companyId, OrgOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.BookingStatus = item.BookingStatus;
                        oDashboardObject.DayName = item.DayName;
                        oDashboardObject.weeknumber = item.WeekNumber;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                #endregion
                #region Year
                case "3":
                    foreach (var item in dbTaxi.PGetyearBookingsforchart(FromDate, ToDate, companyId, OrgOID))
                    {
                        oDashboardObject = new DashboardObject();
                        oDashboardObject.BookingStatus = item.BookingStatus;
                        oDashboardObject.DayName = item.DayName;
                        lstDashboards.Add(oDashboardObject);
                    }
                    break;
                    #endregion
            }
            return lstDashboards;
        }


        /// <summary>
        /// ToArray runs the routine and copies its rows into an array before returning, so the
        /// caller receives finished data rather than a pending query on this context.
        /// </summary>
        public System.Array getDashboardVehicles(int companyId, int?userOID, string token, string source)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            return dbTaxi.GetCompanyDashboardVehicles(companyId, userOID, token, source).ToArray();
        }
        #endregion

        #region CustomerApp
        public System.Array GetLiveCustomerAppVehicles(int? companyId, int cityId, int cartype, int userId, string token)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            // The current server local time is passed as the reference moment, so which vehicles
            // count as live depends on the server clock.
            return dbTaxi.GetLiveCustomerAppVehicles(companyId, cityId, cartype, DateTime.Now, userId, token).ToArray();   
        }

        /// <summary>
        /// Turns each row of drivers who did not respond to, or rejected, the given booking into a
        /// BookingDriverAction, keeping the driver's id, name, corporate number, company and the
        /// action taken.
        /// </summary>
        public List<BookingDriverAction> GetNotRespondedAndRejetcedDrivers(long bookingId)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            List<BookingDriverAction> lstBookingDriverAction = new List<BookingDriverAction>();
            BookingDriverAction oBookingDriverAction = null;
            foreach(var item in dbTaxi.GetNotRespondedAndRejetcedDrivers(bookingId))
            {
                oBookingDriverAction = new BookingDriverAction();
                oBookingDriverAction.DriverOID = (long)item.oid;
                oBookingDriverAction.DriverFirstName = item.DriverFirstName;
                oBookingDriverAction.CorporateMobileNumber = item.CorporateMobileNumber;
                oBookingDriverAction.CompanyId = item.CompanyId;
                oBookingDriverAction.CompanyName = item.CompanyName;
                oBookingDriverAction.TakenAction = item.TakenAction;
                lstBookingDriverAction.Add(oBookingDriverAction);
            }
            return lstBookingDriverAction;
        }

        /// <summary>
        /// Formats the time elapsed since the given moment as the largest whole unit followed by a
        /// one-letter suffix, or "N/A" for null. For example, 2 h 30 min ago gives TotalDays 0.10,
        /// which floors to 0, and TotalHours 2.5, which floors to 2, so the result is "2 س".
        /// </summary>
        private String DateTimeDiff(DateTime? datetimeformat)
        {
            if (datetimeformat != null)
            {
                TimeSpan? diff = DateTime.Now - datetimeformat;
                if (diff != null)
                {

                    double ddays = Math.Floor(diff.Value.TotalDays);
                    double dhours = Math.Floor(diff.Value.TotalHours);
                    double dminutes = Math.Floor(diff.Value.TotalMinutes);
                    double dseconds = Math.Floor(diff.Value.TotalSeconds);
                    // Units are tested from largest to smallest, so the first one whose floor is
                    // positive decides the label.
                    if (ddays > 0)
                    {
                        return ddays.ToString() + " ي";
                    }
                    else if (dhours > 0)
                    {
                        return dhours.ToString() + " س";
                    }
                    else if (dminutes > 0)
                    {
                        return dminutes.ToString() + " د";
                    }
                    else if (dminutes < 0)
                    {
                        return "1 د";
                    }
                    else if (dseconds > 0)
                    {
                        return dseconds.ToString() + " ث";
                    }
                    else
                    {
                        // A span of exactly zero, or under one second, floors to 0 seconds and is
                        // still shown as "1 ث".
                        return "1 ث";
                    }
                }
            }
            else
            {
                return "N/A";
            }
            // Every path must return a value. Once the input is non-null the span is never null,
            // so execution does not get here in practice.
            return "N/A";
        }

        public System.Array GetLastHourBookingWithoutCars(int userOID, string token)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            // The current server time and the user's OID decide which recent bookings without an
            // available car are returned.
            return dbTaxi.GetBookingWithNoCarsAvailable(DateTime.Now, userOID).ToArray(); ;
        }

    }
}
#endregion
