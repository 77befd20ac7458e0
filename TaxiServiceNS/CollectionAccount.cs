/*
 * Builds collection reports by calling database procedures through VelriRexEntities and turning
 * each returned row into a display object with formatted strings. SelectCollection maps
 * per-company totals, SelectAllCollectionDetails maps rows that carry an IMEI number for one
 * company, and SelectAllTripsDetails maps trip rows filtered by an IMEI number and company. Each
 * method returns an empty list when its procedure yields no rows.
 */
using System;
using System.Collections.Generic;

namespace TaxiServiceNS
{
    public class CollectionAccount
    {
        /// <summary>
        /// This method will SelectCollection 
        /// </summary>
        public List<MeterObject> SelectCollection(DateTime FromDate, DateTime ToDate, int UserOID, int companyId, int OrgOID)
        {
            VelriRexEntities dbEntities = new VelriRexEntities();
            List<MeterObject> meterObjectSelect = null;
            // Arguments go in the procedure's order, which differs from this method's parameter
            // order: company, user, organisation, then the date range.
            var q = dbEntities.pGetCollectionReportData(companyId, UserOID, OrgOID, FromDate, ToDate);
            meterObjectSelect = new List<MeterObject>();
            MeterObject objectMeter = new MeterObject();
            foreach (var item in q)
            {
                objectMeter = new MeterObject();
                // The {0:0.00} format always prints two decimals, e.g. 12.5 becomes "12.50" and
                // 3.456 becomes "3.46".
                objectMeter.Distance = string.Format("{0:0.00}", item.TotalDistance);
                objectMeter.TotalFare = string.Format("{0:0.00}", item.TotalFares);
                objectMeter.Count = Convert.ToInt32(item.total);
                // BookingID carries the row's TotalBooking value here, not the id of one booking.
                objectMeter.BookingID = Convert.ToInt64(item.TotalBooking);
                objectMeter.CompanyName = item.CompanyName;
                meterObjectSelect.Add(objectMeter);
            }
            return meterObjectSelect;
        }
        /// <summary>
        /// This method will SelectAllCollectionDetails 
        /// </summary>
        public List<MeterObjectMin> SelectAllCollectionDetails(DateTime FromDate, DateTime ToDate, int UserOID, int iCompOID, int OrgOID)
        {
            VelriRexEntities dbEntities = new VelriRexEntities();
            List<MeterObjectMin> meterObjectSelect = null;
            var q = dbEntities.pGetCollectionReportDataLevel2(FromDate, ToDate, iCompOID, OrgOID);
            meterObjectSelect = new List<MeterObjectMin>();
            MeterObjectMin objectMeter = new MeterObjectMin();
            foreach (var item in q)
            {
                objectMeter = new MeterObjectMin();
                objectMeter.TotalNumberOfJourneys = Convert.ToInt32(item.TotalTrip);
                objectMeter.Distance = string.Format("{0:0.00}", item.TotalDistance);
                // TraveledDuration is read as minutes: 135 gives 2 whole hours and 15 minutes,
                // shown as "2 : 15"; 1500 gives "25 : 0", since hours are not capped at 24 and
                // minutes are not zero-padded.
                TimeSpan ts = TimeSpan.FromMinutes(Convert.ToDouble(item.TraveledDuration));
                int hours = (int)ts.TotalHours; // Will give the total number of whole hours.
                int minutes = ts.Minutes;
                objectMeter.Duration = hours.ToString() + " : " + minutes.ToString();
                objectMeter.TotalFare = string.Format("{0:0.00}", item.TotalFare);
                objectMeter.CompanyName = item.CompanyName;
                objectMeter.IMEINo = item.IMEIno;
                meterObjectSelect.Add(objectMeter);
            }
            return meterObjectSelect;
        }
        /// <summary>
        /// This method will SelectAllTripsDetails 
        /// </summary>
        public List<MeterObject> SelectAllTripsDetails(int userId, string token, DateTime FromDate, DateTime ToDate, string Imeno, int companyId)
        {
            VelriRexEntities dbEntities = new VelriRexEntities();
            List<MeterObject> meterObjectSelect = null;
            var q = dbEntities.GetTotalTripCollectionLevel3(userId,token, FromDate, ToDate, Imeno, companyId);
            meterObjectSelect = new List<MeterObject>();
            MeterObject objectMeter = new MeterObject();
            foreach (var item in q)
            {
                objectMeter = new MeterObject();
                objectMeter.BookingID = item.BookingID;
                objectMeter.DriverName = item.drivername;
                objectMeter.TripStart = Convert.ToString(item.TripStartTime);
                // The start time is turned into a string and parsed back with the current culture,
                // then shown on a 12-hour clock, e.g. 14:05 becomes "02:05 PM"; both steps use the
                // same culture, so the parse reads the format the conversion wrote.
                DateTime dt = DateTime.Parse(objectMeter.TripStart, System.Globalization.CultureInfo.CurrentCulture);
                objectMeter.TripStartTime = dt.ToString("hh:mm tt");
                objectMeter.TripEnd = Convert.ToString(item.TripEndTime);
                DateTime dt1 = DateTime.Parse(objectMeter.TripEnd, System.Globalization.CultureInfo.CurrentCulture);
                objectMeter.TripEndTime = dt1.ToString("hh:mm tt");
                objectMeter.Distance = string.Format("{0:0.00}", item.Distance);
                objectMeter.TotalFare = string.Format("{0:0.00}", item.Amount);
                // Split replaces the three-slot array; a duration such as "01:23:45" keeps only
                // "01:23", and a value without a colon throws IndexOutOfRangeException on index 1.
                string[] durationParts = new string[3];
                durationParts = item.Duration.Split(':');
                objectMeter.Duration = (durationParts[0] + ":" + durationParts[1]);
                // A CustomerName holding the literal text "null" is shown as a single space.
                objectMeter.CustomerName = item.CustomerName == "null" ? " " : item.CustomerName;
                // This overwrites the BookingID set at the top of the loop with the same value
                // converted to long.
                objectMeter.BookingID = Convert.ToInt64(item.BookingID);
                objectMeter.BookedFrom = item.BookedFrom;
                meterObjectSelect.Add(objectMeter);
            }
            return meterObjectSelect;
        }
    }
}
