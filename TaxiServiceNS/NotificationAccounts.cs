/*
 * Sends a broadcast message to a set of users picked by the database. A random batch number tags
 * the run, and the prepare_notifications procedure is called with the request's filters and that
 * batch number. The user_notifications rows carrying the batch number are then read back and split
 * by platform and user type. iOS tokens, Android driver tokens and Android customer tokens each go
 * to Firebase in batches with the same message payload, and the number of matched rows is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Linq;
using System.Data;
using System.Data.Entity;

using System.Data.Sql;
using System.Data.SqlClient;




using System.Data;

namespace TaxiServiceNS
{
    public class NotificationAccounts
    {
        public string send(UserNotificationObject obj)
        {
            // The batch number is the only thing that ties this call to the user_notifications
            // rows read below.
            string batchno = CommonFunctions.RandomString(10);

            List<String> iosTokens = new List<string>();
            List<String> androidTokenPassengers = new List<string>();
            List<String> androidTokenDrivers = new List<string>();
            List<String> smsMobiles = new List<string>();

            Dictionary<string, string> driverCars = new Dictionary<string, string>();
            using (VelriRexEntities DBContext = new VelriRexEntities())
            {
                // Must run before the query below, since the rows for this batch are looked up
                // only by batchno.
                DBContext.prepare_notifications(obj.city, obj.type, obj.title, obj.msg, obj.mobile, batchno, obj.platfrom, obj.appcode);

                var search = DBContext.user_notifications.Where(notification => notification.batchno == batchno);
                // If no row matches, the call ends with "nousersfound" before any message is sent.
                if (search.Count() == 0)
                {
                    return "nousersfound";
                }

                foreach (var item in search)
                {
                    string FireBaseToken = item.push_token;
                    // Platform is compared in lower case, so "SMS" or "Android" also match. Rows
                    // whose platform is none of sms, android or ios fall through every branch.
                    if (item.platform.ToLower().Equals("sms"))
                    {
                        smsMobiles.Add(item.mobileno);
                    }
                    else if (item.platform.ToLower().Equals("android"))
                    {
                        // Android tokens are split by user type, driver or customer. Other user
                        // types are skipped.
                        if (item.user_type == "driver")
                        {
                            androidTokenDrivers.Add(item.push_token);
                        }
                        else if (item.user_type.Equals("customer"))
                        {
                            androidTokenPassengers.Add(item.push_token);
                        }
                    }
                    else if (item.platform.ToLower().Equals("ios"))
                    {
                        iosTokens.Add(item.push_token);
                    }
                }


                if (iosTokens.Count > 0)
                {
                    List<String> list_chunck = new List<string>();
                    // A batch is flushed whenever t is a multiple of 250, which includes t = 0.
                    // For 600 tokens the sends carry 1, 250 and 250 tokens, and the 99 left over
                    // are sent after the loop.
                    for (int t = 0; t < iosTokens.Count; t++)
                    {
                        list_chunck.Add(iosTokens.ElementAt(t));
                        if (t % 250 == 0)
                        {
                            // Every send uses the same data payload: type new_message with the
                            // request's text and title, order 0, and empty bookingid, address and
                            // name fields.
                            CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>
                            {
                                {"bookingid", "" },{"order","0" },  {"address", "" }, {"name","" }, { "type", "new_message" }, { "text", obj.msg }, { "title", obj.title } }, list_chunck.ToArray());
                            list_chunck.Clear();
                        }
                    }
                    // Sends whatever the loop left in list_chunck after its last flush.
                    CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>
                        {
                            {"bookingid", "" },{"order","0" },  {"address", "" }, {"name","" }, { "type", "new_message" }, { "text", obj.msg }, { "title", obj.title } }, list_chunck.ToArray());
                }

                // Same batching as the iOS block, applied to Android driver tokens.
                if (androidTokenDrivers.Count > 0)
                {
                    List<String> list_chunck = new List<string>();
                    for (int t = 0; t < androidTokenDrivers.Count; t++)
                    {
                        list_chunck.Add(androidTokenDrivers.ElementAt(t));
                        if (t % 250 == 0)
                        {
                            CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>
                            {
                                {"bookingid", "" },{"order","0" },  {"address", "" }, {"name","" }, { "type", "new_message" }, { "text", obj.msg }, { "title", obj.title } }, list_chunck.ToArray());
                            list_chunck.Clear();
                        }
                    }
                    CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>
                    {
                                {"bookingid", "" },{"order","0" },  {"address", "" }, {"name","" }, { "type", "new_message" }, { "text", obj.msg }, { "title", obj.title } }, list_chunck.ToArray());
                }
                // Same batching again, for Android customer tokens.
                if (androidTokenPassengers.Count > 0)
                {
                    List<String> list_chunck = new List<string>();
                    for (int t = 0; t < androidTokenPassengers.Count; t++)
                    {
                        list_chunck.Add(androidTokenPassengers.ElementAt(t));
                        if (t % 250 == 0)
                        {
                            CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>
                            {
                                {"bookingid", "" },{"order","0" },  {"address", "" }, {"name","" }, { "type", "new_message" }, { "text", obj.msg }, { "title", obj.title } }, list_chunck.ToArray());
                            list_chunck.Clear();
                        }
                    }
                    CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>
                    {
                                {"bookingid", "" },{"order","0" },  {"address", "" }, {"name","" }, { "type", "new_message" }, { "text", obj.msg }, { "title", obj.title } }, list_chunck.ToArray());
                }

                int smscount = smsMobiles.Count;
                // Count() runs the query again, so the result is the number of batch rows on every
                // platform, SMS included, returned as a string.
                return search.Count().ToString();
            }
        }
    }
}
