/*
 * Connects the taxi system's database to a remote dispatching service over HTTP. The static
 * methods each build a new RestClient for one endpoint: driver registration, single and bulk
 * eligibility checks, trips and live locations. Each one adds the same three identity headers from
 * the shared static fields, sends a JSON body built with Newtonsoft.Json, and parses the reply
 * into the nested classes. The instance methods use only VelriRexEntities: they read or overwrite
 * the Wasl status columns on driver rows. registerDriverLocation gathers fresh dashboard positions
 * and passes them to RegisterDriverLocation.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace TaxiServiceNS
{
    public class WaslIntegration
    {
        /// <summary>
        /// Base address shared by every endpoint; each request method appends its own path, such as
        /// /drivers, /trips or /locations.
        /// </summary>
        static string waslURL = "https://wasl.api.elm.sa/api/dispatching/v2";
        /// <summary>
        /// Sent as the app-key header; together with appid and clientid it goes on every request
        /// made by all five static request methods.
        /// </summary>
        static string appkey = "YOUR_APP_KEY";
        static string appid = "YOUR_APP_ID";
        static string clientid = "YOUR_CLIENT_ID";


        /// <summary>
        /// One vehicle entry inside the single-driver eligibility reply, identified by its
        /// sequenceNumber.
        /// </summary>
        public class checkVehicle
        {
            public string sequenceNumber { get; set; }
            public string vehicleEligibility { get; set; }
            public List<string> rejectionReasons { get; set; }
        }

        /// <summary>
        /// Target shape for the reply to the GET drivers/eligibility/{id} call made by
        /// CheckDriverEligibility.
        /// </summary>
        public class DriverStatuscheckResult
        {
            public string identityNumber { get; set; }
            public string driverEligibility { get; set; }
            public string eligibilityExpiryDate { get; set; }
            public List<string> rejectionReasons { get; set; }
            public string criminalRecordStatus { get; set; }
            public List<checkVehicle> vehicles { get; set; }
        }


        /// <summary>
        /// Driver half of the registration body; both birth dates travel as plain strings, so the
        /// caller formats them.
        /// </summary>
        public class registerDriver
        {
            public string identityNumber { get; set; }
            public string dateOfBirthHijri { get; set; }
            public string dateOfBirthGregorian { get; set; }
            public string emailAddress { get; set; }
            public string mobileNumber { get; set; }
        }

        /// <summary>
        /// Vehicle half of the registration body; the plate is carried as three separate letters
        /// plus the number and a type.
        /// </summary>
        public class registerVehicle
        {
            public string sequenceNumber { get; set; }
            public string plateLetterRight { get; set; }
            public string plateLetterMiddle { get; set; }
            public string plateLetterLeft { get; set; }
            public string plateNumber { get; set; }
            public string plateType { get; set; }

        }

        public class Result
        {
            public string eligibility { get; set; }
            public string eligibilityExpiryDate { get; set; }
            public string[] rejectionReasons { get; set; }
        }

        /// <summary>
        /// Returned by Register; success is a string here, whereas WaslTripRegistrationResult and
        /// WaslLocationUpdateResult use a bool.
        /// </summary>
        public class RegisterResponse
        {
            public string success { get; set; }
            public string resultCode { get; set; }
            public string resultMsg { get; set; }
            public Result result { get; set; }
        }

        public class Root
        {
            /// <summary>
            /// The JSON key contains a space, so without this attribute Newtonsoft could not bind
            /// it to a C# property.
            /// </summary>
            [JsonProperty("Register Response")]
            public RegisterResponse ResponseSchema { get; set; }
        }



        /// <summary>
        /// Same shape as the anonymous object that Register serializes.
        /// </summary>
        public class WaslObj
        {
            public registerDriver driver { get; set; }
            public registerVehicle vehicle { get; set; }
        }

        /// <summary>
        /// Posts one driver and one vehicle together and returns the parsed reply. It does not
        /// check the status code, so an error body is parsed as if it were a success. Empty content
        /// makes DeserializeObject return null.
        /// </summary>
        public static RegisterResponse Register(registerDriver driver,
                                                registerVehicle vehicle)

        {
            // Produces the body {"driver":{...},"vehicle":{...}}, with property names kept exactly
            // as declared.
            var obj = new { driver = driver, vehicle = vehicle };

            var body = JsonConvert.SerializeObject(obj);

            var webApi = new RestClient($"{waslURL}/drivers");
            var request = new RestRequest(Method.POST);

            request.AddHeader("content-type", "application/json");
            request.AddHeader("app-key", appkey);
            request.AddHeader("app-id", appid);
            request.AddHeader("client-id", clientid);

            request.AddParameter("application/json", body, ParameterType.RequestBody);

            var rsp = webApi.Execute(request);

            return JsonConvert.DeserializeObject<RegisterResponse>(rsp.Content);


        }


        /// <summary>
        /// Looks up a registration request by OID and marks it VALID with WaslSuccess "true"
        /// directly in the database, without calling the remote service. Returns an empty string on
        /// success and "not_found" when no row matches.
        /// </summary>
        public string register(int driverId)
        {
            VelriRexEntities context = new VelriRexEntities();

            var driver = (from d in context.DriverRegisterRequests
                          where d.OID == driverId
                          select new { d }).FirstOrDefault();

            if (driver != null)
            {
                driver.d.Wasl_Eligibility_Code = "VALID";
                driver.d.WaslSuccess = "true";
                context.SaveChanges();
                return "";
            }
            else
                return "not_found";
        }

        public class DriverId
        {
            public string id { get; set; }
        }

        /// <summary>
        /// Serializes as {"driverIds":[{"id":"..."}]}, which is the body of the bulk eligibility
        /// POST.
        /// </summary>
        public class CheckAllDriversInput
        {
            public List<DriverId> driverIds { get; set; }
        }

        /// <summary>
        /// Has the same fields as Vehicle; the bulk reply binds its vehicles through Vehicle, via
        /// CeckAllDriversRoot.
        /// </summary>
        public class CeckAllDriversVehicle
        {
            public string sequenceNumber { get; set; }
            public string vehiclePlate { get; set; }
            public string plateType { get; set; }
            public string vehicleEligibility { get; set; }
            public string vehicleRejectionReason { get; set; }
        }

        public class Vehicle
        {
            public string sequenceNumber { get; set; }
            public string vehiclePlate { get; set; }
            public string plateType { get; set; }
            public string vehicleEligibility { get; set; }
            public string vehicleRejectionReason { get; set; }
        }

        /// <summary>
        /// One driver in the bulk eligibility reply; unlike the single check, the rejection reason
        /// is a single string rather than a list.
        /// </summary>
        public class CeckAllDriversRoot
        {
            public string identityNumber { get; set; }
            public string driverEligibility { get; set; }
            public string driverRejectionReason { get; set; }
            public List<Vehicle> vehicles { get; set; }
            public string eligibilityExpiryDate { get; set; }
        }

        /// <summary>
        /// Wraps the drivers under a "root" key, whereas CheckAllDriversEligibility parses the
        /// reply as a bare JSON array.
        /// </summary>
        public class CheckAllDriverResponse
        {
            public List<CeckAllDriversRoot> root { get; set; }
        }

        /// <summary>
        /// Fetches eligibility for one identity number. Like Register, it parses the content
        /// whatever the status code.
        /// </summary>
        public static DriverStatuscheckResult CheckDriverEligibility(string id)
        {
            // The id is placed straight into the path, so the caller supplies it already in
            // URL-safe form.
            var webApi = new RestClient($"{waslURL}/drivers/eligibility/{id}");
            var request = new RestRequest(Method.GET);

            request.AddHeader("content-type", "application/json");
            request.AddHeader("app-key", appkey);
            request.AddHeader("app-id", appid);
            request.AddHeader("client-id", clientid);

            var rsp = webApi.Execute(request);

            return JsonConvert.DeserializeObject<DriverStatuscheckResult>(rsp.Content);

        }

        /// <summary>
        /// Finds the first active driver (Status "A") with this national ID and sets all three
        /// eligibility columns to "IGNORE". Returns "not_found" or "success".
        /// </summary>
        public string checkDriverEligibility(string id)
        {
            VelriRexEntities context = new VelriRexEntities();

            var driver = context.Driver.Where(d => d.Nationl_ID == id &&d.Status == "A").FirstOrDefault();

            if (driver == null)
                return "not_found";

            // A driver marked "IGNORE" drops out of registerDriverLocation, which sends positions
            // only for drivers whose overall eligibility is "VALID".
            driver.Wasl_DriverEligibility = "IGNORE";
            driver.Wasl_VehicleEligibility = "IGNORE";
            driver.Wasl_OverallEligibility = "IGNORE";


            context.SaveChanges(); 


            return "success";
        }


        /// <summary>
        /// Checks several drivers in one POST and returns one CeckAllDriversRoot per driver in the
        /// reply.
        /// </summary>
        public static List<CeckAllDriversRoot> CheckAllDriversEligibility(CheckAllDriversInput ids)
        {
            var json = JsonConvert.SerializeObject(ids);

            var webApi = new RestClient($"{waslURL}/drivers/eligibility");
            var request = new RestRequest(Method.POST);

            request.AddHeader("content-type", "application/json");
            request.AddHeader("app-key", appkey);
            request.AddHeader("app-id", appid);
            request.AddHeader("client-id", clientid);

            request.AddParameter("application/json", json, ParameterType.RequestBody);

            var rsp = webApi.Execute(request);

            // Any status other than 200 throws an Exception whose message is the enum name, for
            // example "Unauthorized"; callers must catch it.
            if (rsp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(rsp.StatusCode.ToString());
            }


            return JsonConvert.DeserializeObject<List<CeckAllDriversRoot>>(rsp.Content);
        }


        /// <summary>
        /// Under DataContract serialization only members marked DataMember are written; all five
        /// properties here are marked.
        /// </summary>
        [DataContract]
        public class WaslExceptionItem
        {
            [DataMember]
            public int OID { get; set; }
            [DataMember]
            public string name { get; set; }
            [DataMember]
            public string mobile { get; set; }
            [DataMember]
            public string CreatedBy { get; set; }
            [DataMember]
            public string TokenID { get; set; }
        }


        /// <summary>
        /// Builds a status summary for one registration request. When no row matches, it returns
        /// success and resultCode as empty strings, an empty reasons list and a null
        /// eligibilityExpiryDate.
        /// </summary>
        public object wslGetStatus(int driverId)
        {
            VelriRexEntities context = new VelriRexEntities();
            List<string> reasons = new List<string>();
            string success = "";
            string resultcode = "";

            // Projects only the status columns, so the query does not load the whole entity.
            var result = (from d in context.DriverRegisterRequests
                          where d.OID == driverId
                          select new
                          {
                              d.WaslSuccess,
                              d.WaslResultCode,
                              d.Wasl_Eligibility_Code,
                              d.Wasl_Eligibility_ExpiryDate,
                              d.Wasl_Rejection_Reason,
                              d.WaslResultMsg
                          }).FirstOrDefault();

            if (result != null)
            {
                success = result.WaslSuccess;
                // Convert.ToString turns a null column into an empty string, so the IsNullOrEmpty
                // check below also skips missing reasons.
                resultcode = Convert.ToString(result.WaslResultCode);
                string reason = Convert.ToString(result.Wasl_Rejection_Reason);
                if (!string.IsNullOrEmpty(reason))
                    reasons.Add(reason);
            }


            // The reasons list holds at most one entry, because the row stores a single rejection
            // reason.
            return new
            {
                success = success,
                resultCode = resultcode,
                reasons = reasons,
                eligibilityExpiryDate = result?.Wasl_Eligibility_ExpiryDate
            };

        }

        /// <summary>
        /// Posts one completed trip and returns the service's success flag and result code; any
        /// status other than 200 throws.
        /// </summary>
        public static WaslTripRegistrationResult RegisterTrip(WaslTripRegistrationInput trip)
        {
            var json = JsonConvert.SerializeObject(trip);
            var webApi = new RestClient($"{waslURL}/trips");
            var request = new RestRequest(Method.POST);

            request.AddHeader("content-type", "application/json");
            request.AddHeader("app-key", appkey);
            request.AddHeader("app-id", appid);
            request.AddHeader("client-id", clientid);

            request.AddParameter("application/json", json, ParameterType.RequestBody);

            var rsp = webApi.Execute(request);

            if (rsp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(rsp.StatusCode.ToString());
            }


            return JsonConvert.DeserializeObject<WaslTripRegistrationResult>(rsp.Content);

        }

        /// <summary>
        /// Newtonsoft writes unset nullable fields as null, while durationInSeconds and
        /// customerRating are sent as 0 when not set.
        /// </summary>
        public class WaslTripRegistrationInput
        {
            public string sequenceNumber { get; set; }
            public string driverId { get; set; }
            public long? tripId { get; set; }
            public long? distanceInMeters { get; set; }
            public int durationInSeconds { get; set; }
            public int customerRating { get; set; }
            public long? customerWaitingTimeInSeconds { get; set; }
            public string originCityNameInArabic { get; set; }
            public string destinationCityNameInArabic { get; set; }
            public double? originLatitude { get; set; }
            public double? originLongitude { get; set; }
            public double? destinationLatitude { get; set; }
            public double? destinationLongitude { get; set; }
            /// <summary>
            /// Timestamps are strings, so the caller decides their format before serializing.
            /// </summary>
            public string pickupTimestamp { get; set; }
            public string dropoffTimestamp { get; set; }
            public string startedWhen { get; set; }
            public double? tripCost { get; set; }
        }

        public class WaslTripRegistrationResult
        {
            public bool success { get; set; }
            public string resultCode { get; set; }
            public string resultMsg { get; set; }
        }

        /// <summary>
        /// One position report; updatedWhen is written in Newtonsoft's default ISO date format.
        /// </summary>
        public class WaslLocation
        {
            public string driverIdentityNumber { get; set; }
            public string vehicleSequenceNumber { get; set; }
            public double? latitude { get; set; }
            public double? longitude { get; set; }
            public bool hasCustomer { get; set; }
            public DateTime? updatedWhen { get; set; }
        }

        public class WaslDriverCurrentLocation
        {
            public List<WaslLocation> locations { get; set; }
        }


        public class WaslResult
        {
            /// <summary>
            /// Elements are untyped, so Newtonsoft fills them with JSON tokens rather than a
            /// specific class.
            /// </summary>
            public List<object> failedVehicles { get; set; }
        }

        public class WaslLocationUpdateResult
        {
            public bool success { get; set; }
            public string resultCode { get; set; }
            public WaslResult result { get; set; }
        }


        /// <summary>
        /// Posts a batch of driver positions and returns the service's reply, including any
        /// vehicles it rejected; any status other than 200 throws.
        /// </summary>
        public static WaslLocationUpdateResult RegisterDriverLocation(WaslDriverCurrentLocation locations)
        {
            var json = JsonConvert.SerializeObject(locations);
            var webApi = new RestClient($"{waslURL}/locations");
            var request = new RestRequest(Method.POST);

            request.AddHeader("content-type", "application/json");
            request.AddHeader("app-key", appkey);
            request.AddHeader("app-id", appid);
            request.AddHeader("client-id", clientid);

            request.AddParameter("application/json", json, ParameterType.RequestBody);

            var rsp = webApi.Execute(request);

            if (rsp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(rsp.StatusCode.ToString());
            }


            return JsonConvert.DeserializeObject<WaslLocationUpdateResult>(rsp.Content);

        }





        /// <summary>
        /// Runs the database read and the HTTP post on a thread-pool thread, so the caller can
        /// await the whole push.
        /// </summary>
        public async Task<string> registerDriverLocation()
        {
            Task<string> task = Task.Run(() =>
            {
                WaslDriverCurrentLocation obj = new WaslDriverCurrentLocation();

                obj.locations = new List<WaslLocation>();

                VelriRexEntities context = new VelriRexEntities();

                // Keeps only active, VALID drivers whose dashboard position is less than 10
                // seconds old. For example, a position stamped 12:00:00 is sent at 12:00:08 but
                // not at 12:00:11.
                var data = (from b in context.Dashboard
                            join d in context.Driver on b.DriverOID equals d.OID
                            where d.Status == "A" 
                            && d.Wasl_OverallEligibility == "VALID"
                            && DbFunctions.AddSeconds(b.LocationDateTime, 10) > DateTime.Now

                            select new {b,d}).ToList();

                if(data!=null && data.Count > 0)
                {
                    foreach (var item in data)
                    {
                        WaslLocation loc = new WaslLocation();

                        loc.driverIdentityNumber = item.d.Nationl_ID.ToString();
                        loc.vehicleSequenceNumber = item.d.Car_Serialno.ToString();
                        // hasCustomer is true only when IsBooked's string form is exactly "1".
                        loc.hasCustomer = item.b.IsBooked.ToString().Equals("1") ? true:false;
                        loc.latitude = item.b.Lat;
                        loc.longitude = item.b.Long;
                        loc.updatedWhen = item.b.LocationDateTime;

                        obj.locations.Add(loc);
                    }
                }
                

                // Called even when no driver qualifies, which sends an empty locations list. The
                // reply is discarded, but an exception for a status other than 200 surfaces
                // through the await.
                var result = WaslIntegration.RegisterDriverLocation(obj);

                return "success";

            });



            return await task;

        }

        /// <summary>
        /// Parses "h:m:s" into total seconds; for example, "1:02:03" gives 3600 + 120 + 3 = 3723.
        /// </summary>
        private static int convertDurationToSeconds(string duration)
        {
            string[] values = duration.Split(':');

            // Starts at 1, so any parse failure, or fewer than three parts, returns 1 instead of
            // throwing.
            int seconds = 1;

            try
            {
                seconds = (int.Parse(values[0]) * 3600) + (int.Parse(values[1]) * 60) + int.Parse(values[2]);
            }
            catch (Exception e)
            { }

            return seconds;
        }

       

    }

    
}
