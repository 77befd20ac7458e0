/*
 * Reads vehicle and driver route points, with each method opening its own VelriRexEntities context
 * so calls share no state. The vehicle queries map stored-procedure rows into DaiyRouteObject
 * lists and return an empty or shortened list on failure. The driver and booking queries return
 * the raw rows as an array, or null on failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
    public class EventAccount
    {
        public List<DaiyRouteObject> SelectVehicleDailyRoute(DateTime fromDate, DateTime toDate, string vehicle, int COID)
        {
            // Both bounds use the 24-hour HH field together with the tt designator, so 2:30 PM
            // gives "14:30:00 PM" in the time part, and the procedure receives this text rather
            // than a DateTime.
            var from = fromDate.ToString("yyyy/MM/dd HH:mm:ss tt");
            var to = toDate.ToString("yyyy/MM/dd HH:mm:ss tt");
            var context = new VelriRexEntities();
            var list = new List<DaiyRouteObject>();
            DaiyRouteObject obj = null;
            try
            {
                // Rows are mapped while the results are enumerated, so if the call or any row
                // throws, the outer catch returns only what was added before the failure, possibly
                // nothing.
                foreach (var item in context.pSelectVehicleDailyRoute(from, to, vehicle, COID))
                {
                    DateTime eventDT;
                    try
                    {
                        // DateTime plus the TimeSpan time of day; a null in either column makes
                        // .Value throw, and the row is still added with DateTime.MinValue.
                        eventDT = item.Date.Value + item.Time.Value;
                    }
                    catch (Exception)
                    {
                        eventDT = DateTime.MinValue;
                    }
                    obj = new DaiyRouteObject();
                    obj.Time = item.Time.HasValue ? item.Time.ToString() : "";
                    obj.DateTime = eventDT;
                    obj.Latitude = item.Lat;
                    obj.Longitude = item.Long;
                    obj.Speed = item.Speed;
                    obj.Direction = item.Direction;
                    obj.TripID = item.TripID;
                    list.Add(obj);
                }
            }
            catch (Exception) { }

            return list;
        }
        /// <summary>
        /// Same mapping and error handling as SelectVehicleDailyRoute, narrowed by the procedure to
        /// one trip id.
        /// </summary>
        public List<DaiyRouteObject> SelectVehicleDailyRouteByTrip(DateTime fromDate, DateTime toDate, string vehicle, Int64 TripId, int COID)
        {
            var from = fromDate.ToString("yyyy/MM/dd HH:mm:ss tt");
            var to = toDate.ToString("yyyy/MM/dd HH:mm:ss tt");
            var context = new VelriRexEntities();
            var list = new List<DaiyRouteObject>();
            DaiyRouteObject obj = null;
            try
            {
                foreach (var item in context.pSelectVehicleDailyRouteByTrip(from, to, vehicle, TripId, COID))
                {
                    DateTime eventDT;
                    try
                    {
                        eventDT = item.Date.Value + item.Time.Value;
                    }
                    catch (Exception)
                    {
                        eventDT = DateTime.MinValue;
                    }
                    obj = new DaiyRouteObject();
                    obj.Time = item.Time.HasValue ? item.Time.ToString() : "";
                    obj.DateTime = eventDT;
                    obj.Latitude = item.Lat;
                    obj.Longitude = item.Long;
                    obj.Speed = item.Speed;
                    obj.Direction = item.Direction;
                    obj.TripID = item.TripID;
                    list.Add(obj);
                }
            }
            catch (Exception) { }

            return list;
        }
        public Array GetDriverDailyRoute(int driverOID, DateTime fromDate, DateTime toDate)
        {
            try
            {
                // ToArray runs the query inside the try, so database errors become a null return;
                // callers must tell null, meaning failure, apart from an empty array, meaning no
                // rows.
                return new VelriRexEntities().GetDriverDailyRoute(driverOID, fromDate, toDate).ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }
        public Array GetDriverDailyRoute(long bookingId)
        {
            try
            {
                // Same shape for one booking, through GetBookingRoute, despite sharing the driver
                // method's name.
                return new VelriRexEntities().GetBookingRoute(bookingId).ToArray();
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
