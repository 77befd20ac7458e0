/*
 * Business-layer wrapper around the booking-schedule stored calls on VelriRexEntities. Two readers
 * turn each returned row into a BookingScheduleObject with its times as strings. The writers take
 * such objects back, parse the strings into TimeSpan values and report success as 1 or failure as
 * 0. Before writing, Add and Update resolve any endpoint whose landmark id is 0: they look the
 * address up as a company place through PlaceAccount and create that place when no match exists,
 * so the stored call gets landmark ids rather than free text. Each method opens its own context,
 * so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using TaxiServiceNS;

namespace TaxiServiceNS
{
    public class BookingScheduleBLL
    {
        /// <summary>
        /// Returns the schedules that the GetBookingSchedule call yields for the current moment. It
        /// passes today's date, the current time of day, the company, today's weekday number and
        /// 15; the selection itself happens inside that call. An empty result gives an empty list,
        /// never null.
        /// </summary>
        public List<BookingScheduleObject> GetCompanyBookingSchedule(int? companyId)
        {
            VelriRexEntities dc = new VelriRexEntities();
            List<BookingScheduleObject> listBS = new List<BookingScheduleObject>();
            BookingScheduleObject objBS = null;
            // DayOfWeek counts from Sunday as 0, so on a Wednesday the call receives 3.
            foreach (var bs in dc.GetBookingSchedule(DateTime.Now, DateTime.Now.TimeOfDay, companyId, (int)DateTime.Now.DayOfWeek, 15))
            {
                objBS = new BookingScheduleObject();
                objBS.OID = bs.OID;
                objBS.BookingDate = bs.BookingDate;
                // Times are handed out as strings such as "08:30:00", the same form that Add and
                // Update parse back with TimeSpan.Parse.
                objBS.BookingTime = bs.BookingTime.ToString();
                objBS.CompanyID = bs.CompanyID;
                objBS.CustomerCallingNumber = bs.CustomerCallingNumber;
                objBS.CustomerName = bs.CustomerName;
                objBS.DriverFirstName = bs.DriverFirstName;
                objBS.DriverOID = bs.DriverOID;
                objBS.FridayTime = bs.FridayTime.ToString();
                objBS.fromAddress = bs.fromAddress;
                objBS.FromLandMarkOID = bs.FromLandMarkOID;
                objBS.Is_Repeating = bs.Is_Repeating;
                objBS.MondayTime = bs.MondayTime.ToString();
                objBS.SaturdayTime = bs.SaturdayTime.ToString();
                objBS.SundayTime = bs.SundayTime.ToString();
                objBS.ThursdayTime = bs.ThursdayTime.ToString();
                objBS.toAddress = bs.toAddress;
                objBS.ToLandMarkOID = bs.ToLandMarkOID;
                objBS.TusedayTime = bs.TusedayTime.ToString();
                objBS.WednesdayTime = bs.WednesdayTime.ToString();
                // The entity's EnterpriseCustomerId and EnterpriseName land in the object's
                // EnterpriseCustomeId and EnterpriseCustomeName properties.
                objBS.EnterpriseCustomeId = bs.EnterpriseCustomerId;
                objBS.EnterpriseCustomeName = bs.EnterpriseName;
                listBS.Add(objBS);
            }
            return listBS;
        }

        /// <summary>
        /// Uses the same row-to-object mapping as GetCompanyBookingSchedule, but reads
        /// ViewAllBookingScheduleForCompany, which receives only the company and no date, time or
        /// weekday argument.
        /// </summary>
        public List<BookingScheduleObject> ViewAllBookingScheduleForCompany(int? companyId)
        {
            VelriRexEntities dc = new VelriRexEntities();
            List<BookingScheduleObject> listBS = new List<BookingScheduleObject>();
            BookingScheduleObject objBS = null;
            foreach (var bs in dc.ViewAllBookingScheduleForCompany(companyId))
            {
                objBS = new BookingScheduleObject();
                objBS.OID = bs.OID;
                objBS.BookingDate = bs.BookingDate;
                objBS.BookingTime = bs.BookingTime.ToString();
                objBS.CompanyID = bs.CompanyID;
                objBS.CustomerCallingNumber = bs.CustomerCallingNumber;
                objBS.CustomerName = bs.CustomerName;
                objBS.DriverFirstName = bs.DriverFirstName;
                objBS.DriverOID = bs.DriverOID;
                objBS.FridayTime = bs.FridayTime.ToString();
                objBS.fromAddress = bs.fromAddress;
                objBS.FromLandMarkOID = bs.FromLandMarkOID;
                objBS.Is_Repeating = bs.Is_Repeating;
                objBS.MondayTime = bs.MondayTime.ToString();
                objBS.SaturdayTime = bs.SaturdayTime.ToString();
                objBS.SundayTime = bs.SundayTime.ToString();
                objBS.ThursdayTime = bs.ThursdayTime.ToString();
                objBS.toAddress = bs.toAddress;
                objBS.ToLandMarkOID = bs.ToLandMarkOID;
                objBS.TusedayTime = bs.TusedayTime.ToString();
                objBS.WednesdayTime = bs.WednesdayTime.ToString();
                objBS.EnterpriseCustomeId = bs.EnterpriseCustomerId;
                objBS.EnterpriseCustomeName = bs.EnterpriseName;
                listBS.Add(objBS);
            }
            return listBS;
        }

        /// <summary>
        /// Stores a new schedule and returns 1, or 0 if any step throws; the exception itself is
        /// discarded. Landmark ids are resolved before the insert and written back onto the
        /// caller's object, so the caller sees them even when the insert later fails.
        /// </summary>
        public int AddCompanyBookingSchedule(BookingScheduleObject bookingSchedule)
        {
            try
            {
                // A from-landmark of 0 means only the address text was given. The address is
                // looked up by company and name, and a place is created only when the lookup
                // returns 0. This also runs when fromAddress is blank.
                if (bookingSchedule.FromLandMarkOID == 0)
                {
                    PlaceAccount objPlace = new PlaceAccount();
                    long placeInsertedGetID = objPlace.GetPlaceIDByName(bookingSchedule.CompanyID,bookingSchedule.fromAddress);
                    string strResult = string.Empty;
                    if (placeInsertedGetID == 0)
                    {
                        PlaceObject objPlacenew = new PlaceObject();
                        objPlacenew.PlaceName = bookingSchedule.fromAddress;
                        objPlacenew.CompanyOID = bookingSchedule.CompanyID;
                        // New places get organisation 1 and the coordinate strings "0" and "0".
                        objPlacenew.OrgOID = 1;
                        objPlacenew.Lat = "0";
                        objPlacenew.Lng = "0";
                        strResult = objPlace.CreatePlaceCompany(objPlacenew);
                        // The id is the part of CreatePlaceCompany's result before the first '~',
                        // e.g. "57~..." gives 57. Text that does not start with a number makes
                        // Int64.Parse throw, and the method returns 0.
                        placeInsertedGetID = Int64.Parse(strResult.Split('~')[0]);
                    }
                    // The long id is narrowed to int; values above int.MaxValue would wrap
                    // silently in the default unchecked context.
                    bookingSchedule.FromLandMarkOID = (int)placeInsertedGetID;
                }

                // The destination is optional: an all-blank toAddress leaves ToLandMarkOID at 0.
                // While the id is 0, toAddress must not be null, since Trim would throw and the
                // method would return 0.
                if (bookingSchedule.ToLandMarkOID == 0 && bookingSchedule.toAddress.Trim().Length > 0)
                {
                    PlaceAccount objPlace = new PlaceAccount();
                    long placeInsertedGetID = objPlace.GetPlaceIDByName(bookingSchedule.CompanyID, bookingSchedule.toAddress);
                    string strResult = string.Empty;
                    if (placeInsertedGetID == 0)
                    {
                        PlaceObject objPlacenew = new PlaceObject();
                        objPlacenew.PlaceName = bookingSchedule.toAddress;
                        objPlacenew.CompanyOID = bookingSchedule.CompanyID;
                        objPlacenew.OrgOID = 1;
                        objPlacenew.Lat = "0";
                        objPlacenew.Lng = "0";
                        strResult = objPlace.CreatePlaceCompany(objPlacenew);
                        placeInsertedGetID = Int64.Parse(strResult.Split('~')[0]);
                    }
                    bookingSchedule.ToLandMarkOID = (int)placeInsertedGetID;
                }
                VelriRexEntities dc = new VelriRexEntities();
                // Any time string that is not null goes through TimeSpan.Parse, so an empty or
                // malformed string throws and the method returns 0; only null becomes a null
                // TimeSpan. The weekday times are passed Saturday first, then Sunday through
                // Friday.
                dc.AddBookingSchedule(bookingSchedule.CompanyID, bookingSchedule.CustomerName, bookingSchedule.CustomerCallingNumber,
                    bookingSchedule.EnterpriseCustomeId, bookingSchedule.FromLandMarkOID, bookingSchedule.ToLandMarkOID, 
                    bookingSchedule.DriverOID, bookingSchedule.BookingDate,bookingSchedule.BookingTime!=null? TimeSpan.Parse(bookingSchedule.BookingTime):default(TimeSpan?), 
					bookingSchedule.Is_Repeating, bookingSchedule.SaturdayTime != null ? TimeSpan.Parse(bookingSchedule.SaturdayTime) : default(TimeSpan?), 
                    bookingSchedule.SundayTime != null ? TimeSpan.Parse(bookingSchedule.SundayTime) : default(TimeSpan?)
                    , bookingSchedule.MondayTime != null ? TimeSpan.Parse(bookingSchedule.MondayTime) : default(TimeSpan?), 
                    bookingSchedule.TusedayTime != null ? TimeSpan.Parse(bookingSchedule.TusedayTime) : default(TimeSpan?), 
                    bookingSchedule.WednesdayTime != null ? TimeSpan.Parse(bookingSchedule.WednesdayTime) : default(TimeSpan?), 
                    bookingSchedule.ThursdayTime != null ? TimeSpan.Parse(bookingSchedule.ThursdayTime) : default(TimeSpan?),
                    bookingSchedule.FridayTime != null ? TimeSpan.Parse(bookingSchedule.FridayTime) : default(TimeSpan?));

                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }



        /// <summary>
        /// Resolves landmarks the same way as AddCompanyBookingSchedule, then updates the schedule
        /// identified by OID. Returns 1 on success and 0 on any exception.
        /// </summary>
        public int UpdateCompanyBookingSchedule(BookingScheduleObject bookingSchedule)
        {
            try
            {
                if (bookingSchedule.FromLandMarkOID == 0)
                {
                    PlaceAccount objPlace = new PlaceAccount();
                    long placeInsertedGetID = objPlace.GetPlaceIDByName(bookingSchedule.CompanyID, bookingSchedule.fromAddress);
                    string strResult = string.Empty;
                    if (placeInsertedGetID == 0)
                    {
                        PlaceObject objPlacenew = new PlaceObject();
                        objPlacenew.PlaceName = bookingSchedule.fromAddress;
                        objPlacenew.CompanyOID = bookingSchedule.CompanyID;
                        objPlacenew.OrgOID = 1;
                        objPlacenew.Lat = "0";
                        objPlacenew.Lng = "0";
                        strResult = objPlace.CreatePlaceCompany(objPlacenew);
                        placeInsertedGetID = Int64.Parse(strResult.Split('~')[0]);
                    }
                    bookingSchedule.FromLandMarkOID = (int)placeInsertedGetID;
                }
                if (bookingSchedule.ToLandMarkOID == 0 && bookingSchedule.toAddress.Trim().Length > 0)
                {
                    PlaceAccount objPlace = new PlaceAccount();
                    long placeInsertedGetID = objPlace.GetPlaceIDByName(bookingSchedule.CompanyID, bookingSchedule.toAddress);
                    string strResult = string.Empty;
                    if (placeInsertedGetID == 0)
                    {
                        PlaceObject objPlacenew = new PlaceObject();
                        objPlacenew.PlaceName = bookingSchedule.toAddress;
                        objPlacenew.CompanyOID = bookingSchedule.CompanyID;
                        objPlacenew.OrgOID = 1;
                        objPlacenew.Lat = "0";
                        objPlacenew.Lng = "0";
                        strResult = objPlace.CreatePlaceCompany(objPlacenew);
                        placeInsertedGetID = Int64.Parse(strResult.Split('~')[0]);
                    }
                    bookingSchedule.ToLandMarkOID = (int)placeInsertedGetID;
                }
                VelriRexEntities dc = new VelriRexEntities();
                // Unlike Add, empty time strings are treated like null here and sent as a null
                // TimeSpan instead of reaching TimeSpan.Parse. The stored call receives both OID
                // and CompanyID.
                dc.UpdateBookingSchedule(bookingSchedule.OID, bookingSchedule.CompanyID, bookingSchedule.CustomerName, bookingSchedule.CustomerCallingNumber,
                    bookingSchedule.EnterpriseCustomeId, bookingSchedule.FromLandMarkOID, 
                    bookingSchedule.ToLandMarkOID,
                    bookingSchedule.DriverOID, bookingSchedule.BookingDate, !string.IsNullOrEmpty(bookingSchedule.BookingTime) ? TimeSpan.Parse(bookingSchedule.BookingTime) : default(TimeSpan?), 
					bookingSchedule.Is_Repeating,
                    !string.IsNullOrEmpty(bookingSchedule.SaturdayTime) ? TimeSpan.Parse(bookingSchedule.SaturdayTime) : default(TimeSpan?), 
                    !string.IsNullOrEmpty(bookingSchedule.SundayTime) ? TimeSpan.Parse(bookingSchedule.SundayTime) : default(TimeSpan?), 
                    !string.IsNullOrEmpty(bookingSchedule.MondayTime) ? TimeSpan.Parse(bookingSchedule.MondayTime) : default(TimeSpan?), 
                    !string.IsNullOrEmpty(bookingSchedule.TusedayTime) ? TimeSpan.Parse(bookingSchedule.TusedayTime) : default(TimeSpan?), 
                    !string.IsNullOrEmpty(bookingSchedule.WednesdayTime) ? TimeSpan.Parse(bookingSchedule.WednesdayTime) : default(TimeSpan?), 
                    !string.IsNullOrEmpty(bookingSchedule.ThursdayTime) ? TimeSpan.Parse(bookingSchedule.ThursdayTime) : default(TimeSpan?),
                    !string.IsNullOrEmpty(bookingSchedule.FridayTime) ? TimeSpan.Parse(bookingSchedule.FridayTime) : default(TimeSpan?));

                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Stamps the schedule's last-send date with the server's local current time through the
        /// stored call. Returns 1, or 0 on any exception.
        /// </summary>
        public int ModifiyBookingScheduleLastSendDate(int? oid, int? companyId)
        {
            try
            {
                VelriRexEntities dc = new VelriRexEntities();
                dc.ModifiyBookingScheduleLastSendDate(oid, companyId, DateTime.Now);
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Deletes by schedule id together with company id; which rows match is decided inside the
        /// DeleteBookingSchedule call. Returns 1, or 0 on any exception.
        /// </summary>
        public int DeleteCompanyBookingSchedule(int? bsOID, int? companyId)
        {
            try
            {
                VelriRexEntities dc = new VelriRexEntities();
                dc.DeleteBookingSchedule(bsOID, companyId);
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }



    }
}
