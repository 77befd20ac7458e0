/*
 * Sends push notifications to drivers through CommonFunctions.sendFirebaseNotificationAsync,
 * looking up their push tokens in the Driver table. SendAnnouncement broadcasts a text message to
 * the drivers named in an announcement object. SaveAnnouncementforCancel tells one driver about a
 * cancelled booking and also passes the cancellation to a database procedure. Both look only at
 * drivers with status "A".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Data.Entity.Core.Objects;

namespace TaxiServiceNS
{
    public class DistanceSettings
    {
        public int SendAnnouncement(AnnouncmentObject annObj)
        {
            try
            {
                VelriRexEntities taxiDB = new VelriRexEntities();
                List<string> tokens = new List<string>();
                // All active drivers are loaded once and matched in memory, so each IMEI in the
                // request costs a list search instead of a query; Find returns the first driver
                // with that IMEI.
                var driversList = taxiDB.Driver.Where(driver => driver.Status == "A").ToList();
                foreach (DriverList lst in annObj.driversList){
                    {
                        var driverObj = driversList.Find(d => d.IMEINumber == lst.IMEINo);
                        // Drivers with no match, or with a null or empty push token, are skipped;
                        // an IMEI repeated in the request adds its token twice.
                        if (driverObj != null && driverObj.Push_Token != null && !driverObj.Push_Token.Equals(""))
                        {
                            tokens.Add(driverObj.Push_Token);
                        }
                    }
                }
                // The notification goes out only when at least one token was found, but 1 is
                // returned either way.
                if (tokens.Count > 0)
                {
                    // Payload keys are fixed: bookingid and order are "0", type and title are
                    // "new_message", and the announcement text goes under "text".
                    CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>(){{ "bookingid", "0" }, { "order", "0" }, { "address", "" }, { "name", "" }, { "type", "new_message" }, { "text", annObj.messageToSend }, { "title", "new_message" }}, tokens.ToArray());
                }   
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        public long SaveAnnouncementforCancel(int CompanyOID, int OrgOID, string Message, string Imeino, int DriverOID)
        {
            VelriRexEntities taxiDB = new VelriRexEntities();
            // Selects the push token of the one active driver with this OID; the send below runs
            // whether or not a token was found.
            List<string> tokens = taxiDB.Driver.Where(driver => driver.Status == "A" && driver.OID == DriverOID).Select(driver => driver.Push_Token).ToList();
            // Message goes under "bookingid" before it is prefixed, so the push payload carries
            // the bare value.
            CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>(){{ "bookingid", Message }, { "order", "0" }, { "address", "" }, { "name", "" }, { "type", "cancel_booking" }, { "text", "cancel_booking" }, { "title", "cancel_booking" }}, tokens.ToArray());

            //send cancel notification
            Message = "#c," + Message;
            // The procedure receives the prefixed text, e.g. "123" becomes "#c,123", together with
            // the driver OID and IMEI.
            taxiDB.SendCancelAnnouncment(Message, DriverOID, Imeino);
            return 1;
            
        }

        }
}
