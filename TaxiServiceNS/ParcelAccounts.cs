/*
 * Handles delivery parcels: updating one parcel's status, cost and position, marking the parcels
 * of an order as status 2, and listing one day's parcels with optional filters. Each method opens
 * and disposes its own VelriRexEntities context. Inputs arrive as strings and are converted with
 * Convert. A conversion failure throws before anything is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
   public class ParcelAccounts
    {
        public string UpdateParcel(string oid, string delivery_cost,string statusid,string latitude,string longitude)
        {
            // A non-numeric oid throws here before the database is touched.
            int parcelId = Convert.ToInt32(oid);
            string result = "error";
            using (var db = new VelriRexEntities())
            {
                var parcelObj = db.Parcels.Where(p => p.oid == parcelId).FirstOrDefault();
                     // An unknown parcel id returns "error" and leaves the data unchanged.
                     if (parcelObj == null)
                         return result;

                // All conversions run before SaveChanges, so a bad status, cost or coordinate
                // throws and nothing is written. The numbers are parsed with the current culture.
                parcelObj.delivery_status = Convert.ToInt16(statusid);
                parcelObj.delivery_cost = Convert.ToDouble(delivery_cost);
                // The total is recomputed from the stored price and the new cost, e.g. price 10
                // and cost 2.5 give 12.5.
                parcelObj.total_price = parcelObj.price + parcelObj.delivery_cost;
                parcelObj.latitude = Convert.ToDouble(latitude);
                parcelObj.longitude = Convert.ToDouble(longitude);
                db.SaveChanges();
                result = "success";
            }

            return result;
        }
        public string CreateParcelsOrder(ParcelOrder order)
        {
            string result = "0";
            using (var db = new VelriRexEntities())
            {
                // Contains on the id list becomes an IN filter, so ids that match no parcel are
                // simply ignored.
                var parcels = db.Parcels.Where(p =>order.parcels.Contains(p.oid));
                foreach(var parcel in parcels)
                {
                    parcel.delivery_status = 2;
                }
                db.SaveChanges();
            }

            // The result stays "0" on every path, whatever was updated.
            return result;
        }
        /// <summary>
        /// Parcels to deliver on the date; "0" for the merchant, status or city means any.
        /// </summary>
        public List<Parcel> GetEnterpriseParcels(string date, string merchantid, string statusid, string cityid)
        {
            // The date is cut to midnight, and the range runs up to the next midnight. A value at
            // 14:30 therefore matches every parcel due at any time on that day.
            DateTime day = Convert.ToDateTime(date).Date, nextDay = day.AddDays(1);
            int merchant = Convert.ToInt32(merchantid), status = Convert.ToInt32(statusid), city = Convert.ToInt32(cityid);
            using (var db = new VelriRexEntities())
            {
                // ToList runs the filtered query first, and the ToString conversions into the
                // string-typed Parcel happen in memory afterwards.
                return db.Parcels.Where(p => p.delivery_date >= day && p.delivery_date < nextDay
                        && (merchant == 0 || p.merchantid == merchant) && (status == 0 || p.delivery_status == status) && (city == 0 || p.cityid == city))
                    .ToList().Select(p => new Parcel
                    {
                        oid = p.oid.ToString(), merchantid = p.merchantid.ToString(), mobile = p.mobile, name = p.name, cityid = p.cityid.ToString(),
                        address = p.address, package_desc = p.description, notes = p.notes, price = p.price.ToString(), delivery_cost = p.delivery_cost.ToString(),
                        total_price = p.total_price.ToString(), longitude = p.longitude.ToString(), latitude = p.latitude.ToString(),
                        date = p.delivery_date.ToString(), currencyid = p.currencyid.ToString(), statusid = p.delivery_status.ToString()
                    }).ToList();
            }
        }
    }
}
