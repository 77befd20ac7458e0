/*
 * Sends Firebase push notifications, sends SMS through HTTP gateways, and makes random codes. Both
 * Firebase senders create the process-wide default FirebaseApp from a service-account JSON file in
 * the application base directory on first use, and later calls reuse it. The SMS overloads choose
 * a URL template by app code: "NASHAMA" gets the melvevel template and anything else the pelriza
 * one. They substitute the $phone$ and $body$ placeholders and issue a single web request. Success
 * is reported as the string "1" and any failure as "0". Notification, Message and Data are plain
 * property holders with lower-case names that a serializer with default naming emits unchanged.
 */
using System;
using FirebaseAdmin;
using FirebaseAdmin.Messaging;
using Google.Apis.Auth.OAuth2;
using System.Net;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using RestSharp;
using System.Net.Http;
using Newtonsoft.Json;

using System.Linq;

namespace TaxiServiceNS
{
    public class Notification
    {
        public string title { get; set; }
        public string text { get; set; }
        public string sound { get; set; }
        public string badge { get; set; }
        public string aps { get; set; }
    }
    /// <summary>
    /// notification, aps and data are typed as object, so any shape, such as a Notification, a Data
    /// or an anonymous object, can be assigned.
    /// </summary>
    public class Message
    {
        public string[] registration_ids { get; set; }
        public object notification { get; set; }
        public object aps { get; set; }
        public object data { get; set; }
        public string priority { get; set; }
    }
    public class Data
    {
        public string type { get; set; }
        public string title { get; set; }
        public string text { get; set; }
        public string name { get; set; }
        public string address { get; set; }
        public long bookingid { get; set; }
        public int order { get; set; }
    }
    public class CommonFunctions
    {
        private static string pushNotificationUrl = "https://fcm.googleapis.com/fcm/send";

        /// <summary>
        /// URL template whose $phone$ and $body$ markers are replaced by SendSMS. Both SendSMS
        /// overloads fall back to this template.
        /// </summary>
        private static string pelrizaSMSUrl = "http://sms.gateway.example/API/SendSMS.aspx?id=YOUR_SMS_API_ID&sender=PELRIZA&to=$phone$&msg=$body$"; 
        private static string PelrizaFirebaseKey_Rider = "YOUR_FIREBASE_RIDER_SERVER_KEY";
        private static string PelrizaFirebaseKey_Driver = "YOUR_FIREBASE_DRIVER_SERVER_KEY";
        public static string PelrizaAPP_NAME_AR = "رحلتي";
        public static string PelrizaAPP_NAME_EN = "Pelriza";

        private static string welnoviaSMSUrl = "http://sms.gateway.example/API/SendSMS.aspx?id=YOUR_SMS_API_ID&sender=PELRIZA&to=$phone$&msg=$body$";
        private static string welnoviaFirebaseKey_Rider = "YOUR_FIREBASE_RIDER_SERVER_KEY"; 
        private static string welnoviaFirebaseKey_Driver = "YOUR_FIREBASE_DRIVER_SERVER_KEY";
        public static string welnoviaAPP_NAME_AR = "مشواري";
        public static string welnoviaAPP_NAME_EN = "Welnovia Ride";

        /// <summary>
        /// Template used by both SendSMS overloads when the app code is "NASHAMA"; it takes the
        /// same $phone$ and $body$ markers.
        /// </summary>
        private static string melvevelSMSUrl = "http://sms.provider.example/send-sms/?username=YOUR_SMS_USER&password=YOUR_SMS_PASSWORD&body=$body$&numbers=$phone$&language=ar";
        private static string NashamaFirebaseKey_Rider = "YOUR_FIREBASE_RIDER_SERVER_KEY_2";
        private static string NashamaFirebaseKey_Driver = "YOUR_FIREBASE_DRIVER_SERVER_KEY_2";
        public static string NashamaAPP_NAME_AR = "رفاق";
        public static string NashamaAPP_NAME_EN = "Nashama";

        /// <summary>
        /// Sends a data-only message to one registration token, with no notification block, so the
        /// receiving app decides what to show. The message id returned by SendAsync is written to
        /// the console. On failure the error text is logged and the exception is thrown again to
        /// the caller.
        /// </summary>
        public static async Task sendFirebaseNotificationAsync(Dictionary<string, string> data, string registrationToken)
        {
            // FirebaseApp.Create throws if a default app already exists, so it is only called
            // while DefaultInstance is still null.
            if (FirebaseApp.DefaultInstance == null)
            {

                var defaultApp = FirebaseApp.Create(new AppOptions()
                {
                    Credential = GoogleCredential.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pelriza-driverapp-firebase-adminsdk-qtuxt-b718eb3454.json"))
                });
            }

            var message = new FirebaseAdmin.Messaging.Message()
            {
                Data = data,

                Token = registrationToken,
            };
            try
            {
                Console.WriteLine(await FirebaseMessaging.DefaultInstance.SendAsync(message));
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        private static HttpClient client = new HttpClient();
        /// <summary>
        /// Multicast version of the sender above, sharing the same default app. The SDK rejects
        /// more than 500 tokens in one multicast, so longer lists must be split by the caller.
        /// Failures for individual tokens come back in the returned batch response, which is not
        /// read here. Only an exception from the call itself reaches the catch.
        /// </summary>
        public static async Task sendFirebaseNotificationAsync(Dictionary<string, string> data, string[] registrationToken)
        {
            if (FirebaseApp.DefaultInstance == null)
            {

                var defaultApp = FirebaseApp.Create(new AppOptions()
                {
                    Credential = GoogleCredential.FromFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pelriza-driverapp-firebase-adminsdk-qtuxt-b718eb3454.json"))
                });
            }

            var message = new FirebaseAdmin.Messaging.MulticastMessage()
            {
                Data = data,

                Tokens = registrationToken,
            };
            try
            {
                await FirebaseMessaging.DefaultInstance.SendEachForMulticastAsync(message);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                throw e;
            }
        }

        static private Random random = new Random();
        /// <summary>
        /// Each of the length characters is drawn independently from the 36 upper-case letters and
        /// digits using the shared Random. A length of 0 gives an empty string, and a negative
        /// length makes Enumerable.Repeat throw.
        /// </summary>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(Enumerable.Repeat(chars, length)
              .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary>
        /// Sends one message to all numbers in a single request, without the prefix rewriting done
        /// by the single-number overload. A null text is sent as an empty body. An empty list
        /// returns "0" without any request. The timeout is 30 seconds. Any exception, including the
        /// WebException that GetResponse throws for an error status, gives "0".
        /// </summary>
        public static string SendSMS(List<string> PhoneNumbers, string smstext, string appcode)
        {
            string result;
             string sendSMSUrl;
            switch (appcode)
            {
                case "PELRIZA":
                    sendSMSUrl = pelrizaSMSUrl;

                    break;
                case "NASHAMA":
                    sendSMSUrl = melvevelSMSUrl;

                    break;
                default:
                    sendSMSUrl = pelrizaSMSUrl;

                    break;
            }
            // The numbers are joined with commas, e.g. ["962791234567","962781234567"] becomes
            // "962791234567,962781234567".
            string phoneNumbers = string.Join(",", PhoneNumbers);
            if (PhoneNumbers.Count > 0)
            {
                // The body is percent-escaped before it goes in, so ';' becomes %3B. The later
                // "amp;" replacement therefore only affects text from the template, never the
                // message itself.
                HttpWebRequest request1 = (HttpWebRequest)WebRequest.Create(sendSMSUrl.Replace("$phone$", phoneNumbers).Replace("$body$", Uri.EscapeDataString(smstext ?? "")).Replace("amp;", "&"));
                request1.Timeout = 30000;


                try
                {
                    HttpWebResponse response1 = (HttpWebResponse)request1.GetResponse();
                    response1.Close();
                    result = "1";
                }
                catch (Exception ex)
                {
                    result = "0";
                }
            }
            else
            {
                return "0";
            }


            return result;
        }

        /// <summary>
        /// Single-number variant. An app code that is not one of the two known ones but starts with
        /// "http" is itself used as the URL template. Text that is null, empty or only whitespace
        /// returns "0". A null PhoneNumber throws at StartsWith. The request timeout here is 2.5
        /// seconds.
        /// </summary>
        public static string SendSMS(string PhoneNumber, string smstext, string appcode)
        {

            
            string result;
            string sendSMSUrl;
            switch (appcode)
            {
                case "PELRIZA":
                    sendSMSUrl = pelrizaSMSUrl;

                    break;
                case "NASHAMA":
                    sendSMSUrl = melvevelSMSUrl;

                    break;
                default:
                    sendSMSUrl = appcode != null && appcode.StartsWith("http") ? appcode : pelrizaSMSUrl;

                    break;
            }
            if (String.IsNullOrEmpty(smstext) || String.IsNullOrEmpty(smstext.Trim()))
            {
                return "0";
            }
            // Local numbers are rewritten to the prefixed form. "0599123456" becomes
            // "970599123456", "0791234567" becomes "962791234567", and "791234567" also becomes
            // "962791234567".
            if (PhoneNumber.StartsWith("05"))
            {
                PhoneNumber = "97" + PhoneNumber;
            }
            if (PhoneNumber.StartsWith("077") || PhoneNumber.StartsWith("078") || PhoneNumber.StartsWith("079"))
            {
                PhoneNumber = "962" + PhoneNumber.Substring(1);
            }
            else if (PhoneNumber.StartsWith("77") || PhoneNumber.StartsWith("78") || PhoneNumber.StartsWith("79"))
            {
                PhoneNumber = "962" + PhoneNumber;
            }
            // After rewriting, only numbers starting with 9705, 9725 or 9627 are sent; any other
            // number, such as one written as "00962...", returns "0" with no request.
            if (PhoneNumber.StartsWith("9705") || PhoneNumber.StartsWith("9725") || PhoneNumber.StartsWith("9627"))
            {
                HttpWebRequest request1 = (HttpWebRequest)WebRequest.Create(sendSMSUrl.Replace("$phone$",
                    PhoneNumber).Replace("$body$", Uri.EscapeDataString(smstext)).Replace("amp;", "&"));
                request1.Timeout = 2500;


                try
                {
                    HttpWebResponse response1 = (HttpWebResponse)request1.GetResponse();
                    response1.Close();
                    result = "1";
                }
                catch (Exception ex)
                {
                    result = "0";
                }
            }
            else
            {
                return "0";
            }


            return result;
        }
    }
}
