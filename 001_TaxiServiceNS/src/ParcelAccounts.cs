using System;
using System.Linq;

namespace TaxiServiceNS
{
   public class ParcelAccounts
    {
        public string UpdateParcel(string oid, string delivery_cost,string statusid,string latitude,string longitude)
        {
            int parcelId = Convert.ToInt32(oid);
            string result = "error";
            using (var db = new VelriRexEntities())
            {
                var parcelObj = db.Parcels.Where(p => p.oid == parcelId).FirstOrDefault();
                     if (parcelObj == null)
                         return result;

                parcelObj.delivery_status = Convert.ToInt16(statusid);
                parcelObj.delivery_cost = Convert.ToDouble(delivery_cost);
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
                var parcels = db.Parcels.Where(p =>order.parcels.Contains(p.oid));
                foreach(var parcel in parcels)
                {
                    parcel.delivery_status = 2;
                }
                db.SaveChanges();
            }

            return result;
        }
    }
}
