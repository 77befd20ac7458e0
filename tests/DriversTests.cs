/*
 * Exercises ManagmentServices end to end against the database behind VelriRexEntities. Static
 * helpers seed drivers, driver classes, access rows and registration requests, and turn JSON into
 * request objects the way the host does. Each fact calls service methods, checks the reply strings
 * (JSON-quoted texts or bare codes such as "access_denied"), then opens a fresh context to check
 * the rows left behind. Sent SMS are read back from the gateway's JSON-lines log. TestData.Unique
 * keeps mobiles, IMEIs and names distinct between facts that share tables.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drivers setup, documents, registration requests, Wasl flags, discipline history,
    /// exception list, notifications and SMS, through ManagmentServices.
    /// </summary>
    public class DriversTests
    {
        // The stand-in SMS gateway that test.sh starts (port 8099, log /tmp/sms_gateway.log).
        static readonly string GatewayLog = "/tmp/sms_gateway.log";
        /// <summary>
        /// xUnit builds a new class instance for each fact, so each fact gets its own service
        /// object.
        /// </summary>
        readonly ManagmentServices service = new ManagmentServices();

        public DriversTests()
        {
            // The default proxy is process-wide, so every outgoing WebRequest the service makes,
            // in any fact, goes to the local listener on 8099 whose log Sms reads.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8099");
        }

        // A request body as the host reads it (DataContract JSON).
        static T Wire<T>(string json)
        {
            // DataContractJsonSerializer reads from a stream, so the JSON is UTF-8 encoded first.
            // Members absent from the JSON keep default values, because DataContract
            // deserialization skips constructors. ModifyDriver gets a DriverObject built this way.
            using (var body = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(body);
        }

        /// <summary>
        /// A fresh mobile in local form, "0599" plus a unique suffix. Sms looks numbers up as "97"
        /// + mobile, so "0599…" is found under "970599…".
        /// </summary>
        static string Mobile() { return TestData.Unique("0599"); }

        /// <summary>
        /// Seeds a Driver row directly, not through the service, with its own new driver class.
        /// wasl and shown set the eligibility field and the app flag, so a fact can build drivers
        /// in either state. The entity comes back after SaveChanges, so its generated OID is filled
        /// in.
        /// </summary>
        static Driver NewDriver(int company, string wasl = "VALID", bool shown = true)
        {
            using (var db = new VelriRexEntities())
            {
                var cls = new driver_classes { ClassName = TestData.Unique("class") };
                db.driver_classes.Add(cls);
                // The class is saved first so cls.oid holds its generated key before the driver
                // points at it.
                db.SaveChanges();
                // Push_Token "push" is the value the notification fact expects to see copied into
                // user_notifications.
                var d = new Driver
                {
                    DriverFirstName = TestData.Unique("driver"), CorporateMobileNumber = Mobile(), CompanyId = company, Status = "A",
                    IMEINumber = TestData.Unique("imei"), CarTypeOID = 1, Show_Car_In_CutomerApp = shown, Wasl_OverallEligibility = wasl,
                    driver_class = cls.oid, DOJ = DateTime.Now, LicExpDate = DateTime.Now, CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now,
                    Push_Token = "push", appcode = "PELRIZA", DistrictOID = 7
                };
                db.Driver.Add(d);
                db.SaveChanges();
                return d;
            }
        }

        /// <summary>
        /// Grants user a management_user_access row for a company and country, with "0" for city
        /// and plate type. GetCompanyDrivers answers "null" without such a row, and the country
        /// value filters which registration requests are listed ("east" is listed, "west" is not).
        /// </summary>
        static void Access(int user, int company, string country = "0")
        {
            using (var db = new VelriRexEntities())
            {
                db.management_user_access.Add(new management_user_access { userid = user, CompanyID = company, country = country, city = "0", plate_type = "0" });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Files a registration request through AddRegisterRequest and returns the newest request
        /// OID for that mobile. A "972" number is looked up in local form: "972599123" becomes
        /// "0599123". Max picks the latest request if the number was used before.
        /// </summary>
        static int Request(string mobile, string district = "d1")
        {
            // The method is static and can't reach the instance field, so it makes its own
            // service.
            var service = new ManagmentServices();
            var user = TestData.User(2);
            Assert.Equal("\"success\"", service.AddRegisterRequest(new DriverRegisterObj
            {
                CreatedBy = user.Item1, TokenID = user.Item2, name = "Sami", mobile = mobile, ID = TestData.Unique("id"), gender = "1",
                district = district, city = "c1", plate = "123", letters = "ABC", type = "0", make = "Kia", model = "Rio"
            }));
            using (var db = new VelriRexEntities())
                return db.DriverRegisterRequests.Where(r => r.mobile == (mobile.StartsWith("972") ? "0" + mobile.Substring(3) : mobile)).Max(r => r.OID);
        }

        /// <summary>
        /// Parses each log line as a JSON object and returns the texts sent to that number. A
        /// missing log means nothing has been sent yet, which gives an empty array. Any line that
        /// is not valid JSON makes JObject.Parse throw.
        /// </summary>
        static string[] Sms(string to)
        {
            return File.Exists(GatewayLog)
                ? File.ReadAllLines(GatewayLog).Select(JObject.Parse).Where(m => (string)m["to"] == to).Select(m => (string)m["text"]).ToArray()
                : new string[0];
        }

        [Fact]
        public void DriverIsCreatedFoundUpdatedModifiedListedAndRemoved()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var user = TestData.User(2, company, org);
            string mobile = Mobile(), imei = TestData.Unique("imei");
            var setup = new DriverSetupObject
            {
                DriverName = "Ali", DriverMobile = mobile, CompanyId = company, CreatedBy = user.Item1, ModifiedBy = user.Item1, TokenID = user.Item2,
                RegistrationNo = TestData.Unique("REG"), VehicleType = "Kia/Rio", IMEINumber = imei, CarTypeOID = 2, Show_Car_In_CutomerApp = true,
                UserName = TestData.Unique("drv"), Password = "pw", DataSimCard = "sim"
            };
            // CreateDriver returns the new OID as a JSON string, so it is deserialized to a string
            // and then parsed.
            int oid = int.Parse(JsonConvert.DeserializeObject<string>(service.CreateDriver(setup)));
            // checkDriverPhno answers "1" while the number belongs to a driver of this
            // organisation and company, and "0" after removal.
            Assert.Equal("1", service.checkDriverPhno(mobile, org.ToString(), company.ToString()));
            Assert.Equal(oid, (int)JObject.Parse(service.GetDriverInfo(mobile, user.Item1.ToString(), user.Item2))["OID"]);
            using (var db = new VelriRexEntities())
            {
                Driver created = db.Driver.Single(d => d.OID == oid);
                // The new driver keeps its data SIM, has no token yet, and gets a Dashboard row
                // carrying its IMEI.
                Assert.Equal(new[] { "sim", null, imei }, new[] { created.DataSimCard, created.TokenID, db.Dashboard.Single(d => d.DriverOID == oid).IMEIno });
                var cls = new driver_classes { ClassName = TestData.Unique("class") };
                db.driver_classes.Add(cls);
                db.SaveChanges();
                created.driver_class = cls.oid;
                db.SaveChanges();
                // PostGIS WKT takes x then y, so the point is longitude 35.2, latitude 31.9, in
                // SRID 4326.
                db.Database.ExecuteSqlCommand("UPDATE dbo.\"Dashboard\" SET geom = ST_GeomFromText('POINT(35.2 31.9)', 4326) WHERE \"DriverOID\" = @p0", oid);
            }
            // The access row must exist before ModifyDriver and GetCompanyDrivers are called.
            Access(user.Item1, company);

            // ModifyDriver answers with the bare OID. Braces are doubled because string.Format
            // would otherwise treat them as placeholders.
            Assert.Equal(oid.ToString(), service.ModifyDriver(Wire<DriverObject>(string.Format(
                "{{\"OID\":{0},\"CompanyId\":{1},\"DriverFirstName\":\"Ali B\",\"ModifiedBy\":{2},\"TokenID\":\"{3}\",\"TypeCode\":\"0\"}}", oid, company, user.Item1, user.Item2))));
            // A new mobile, so the listing check below proves that UpdateDriver changed the
            // number.
            mobile = Mobile();
            var update = new DriverRegisterObj { OID = oid, CreatedBy = user.Item1, TokenID = user.Item2, name = "Ali C", mobile = mobile, company = company,
                ID = TestData.Unique("id"), imei = imei, service_type = 3, plate = TestData.Unique("P"), letters = "XY", app_enabled = false, make = "Kia", model = "Rio" };
            Assert.Equal("\"success\"", service.UpdateDriver(update)); // CreateDriver's driver is not yet cleared by Wasl
            using (var db = new VelriRexEntities())
            {
                var driver = db.Driver.Single(d => d.OID == oid);
                Assert.Equal(new object[] { 3, true, "pw" }, new object[] { driver.CarTypeOID, driver.Show_Car_In_CutomerApp, driver.Password }); // the app flag and the password stay
                Assert.False(db.Dashboard.Any(d => d.DriverOID == oid)); // UpdateDriver takes the line off the dashboard
            }
            // Single() also asserts that the company has exactly this one driver. Each listed item
            // nests the driver under "driver".
            var listed = JArray.Parse(service.GetCompanyDrivers(company.ToString(), user.Item1.ToString(), user.Item2)).Single()["driver"];
            Assert.Equal(new object[] { oid, "Ali C", mobile }, new object[] { (int)listed["OID"], (string)listed["DriverFirstName"], (string)listed["CorporateMobileNumber"] });

            // RemoveDriver answers "\"1\"". Afterwards the phone check gives "0" and GetDriverInfo
            // gives JSON null.
            Assert.Equal("\"1\"", service.RemoveDriver(new DriverSetupObject { DriverOID = oid, CompanyId = company, ModifiedBy = user.Item1, TokenID = user.Item2 }));
            Assert.Equal("0", service.checkDriverPhno(mobile, org.ToString(), company.ToString()));
            Assert.Equal("null", service.GetDriverInfo(mobile, user.Item1.ToString(), user.Item2));
        }

        [Fact]
        public void DriverSetupKeepsItsRules()
        {
            int org = TestData.Organisation(), company = TestData.Company(org), other = TestData.Company(org);
            var user = TestData.User(2, company, org);
            // taken is eligible and shown in the app. driver is "PENDING" and hidden.
            Driver taken = NewDriver(company), driver = NewDriver(company, "PENDING", false);
            var setup = new DriverSetupObject { DriverName = "Ali", DriverMobile = taken.CorporateMobileNumber, CompanyId = company, CreatedBy = user.Item1,
                TokenID = "wrong", RegistrationNo = "R", VehicleType = "V", IMEINumber = TestData.Unique("imei"), CarTypeOID = 1, Show_Car_In_CutomerApp = true,
                UserName = TestData.Unique("drv"), Password = "pw" };
            // The token is checked before the mobile: a wrong token gives unquoted "access_denied"
            // even though the mobile is already taken.
            Assert.Equal("access_denied", service.CreateDriver(setup));
            setup.TokenID = user.Item2;
            Assert.Equal("\"err_mobile\"", service.CreateDriver(setup));
            // With a '~' in the user name the reply is "Data Error", although the mobile is still
            // taken.
            setup.UserName = "bad~name";
            Assert.Equal("\"Data Error\"", service.CreateDriver(setup));

            var update = new DriverRegisterObj { OID = driver.OID, CreatedBy = user.Item1, TokenID = user.Item2, mobile = taken.CorporateMobileNumber, company = company,
                ID = TestData.Unique("id"), plate = TestData.Unique("P"), imei = driver.IMEINumber, app_enabled = true };
            // Moving driver onto taken's mobile is refused. Restoring its own mobile and borrowing
            // taken's IMEI is then refused as "err_emei", spelled as the service returns it.
            Assert.Equal("\"err_mobile\"", service.UpdateDriver(update));
            update.mobile = driver.CorporateMobileNumber;
            update.imei = taken.IMEINumber;
            Assert.Equal("\"err_emei\"", service.UpdateDriver(update));
            update.imei = driver.IMEINumber;
            Assert.Equal("\"saved_not_enabled\"", service.UpdateDriver(update)); // Wasl not checked: the app flag stays
            var cleared = new DriverRegisterObj { OID = taken.OID, CreatedBy = user.Item1, TokenID = user.Item2, mobile = taken.CorporateMobileNumber, company = company,
                ID = TestData.Unique("id"), plate = TestData.Unique("P"), imei = taken.IMEINumber, app_enabled = false };
            Assert.Equal("\"success\"", service.UpdateDriver(cleared)); // Wasl cleared: the app flag follows
            // Both drivers end hidden. driver was hidden from the start and stays so; taken was
            // shown and follows app_enabled = false.
            using (var db = new VelriRexEntities())
                Assert.Equal(new bool?[] { false, false }, new[] { driver.OID, taken.OID }.Select(o => db.Driver.Single(d => d.OID == o).Show_Car_In_CutomerApp));

            Assert.Equal("null", service.GetCompanyDrivers(company.ToString(), user.Item1.ToString(), user.Item2)); // no access row
            // Removing with a company the driver is not in answers "\"0\"".
            Assert.Equal("\"0\"", service.RemoveDriver(new DriverSetupObject { DriverOID = driver.OID, CompanyId = other, ModifiedBy = user.Item1, TokenID = user.Item2 }));
        }

        [Fact]
        public void DocumentsAndPhotoAreRead()
        {
            var user = TestData.User(3);
            Driver driver = NewDriver(TestData.Company(TestData.Organisation()));
            using (var db = new VelriRexEntities())
            {
                db.DriverProofingDocuments.Add(new DriverProofingDocuments { DriverOID = driver.OID, DocBase64 = "ZG9j", DocTitle = "licence" });
                // A document with empty DocBase64; only "licence" comes back, so documents without
                // content are left out.
                db.DriverProofingDocuments.Add(new DriverProofingDocuments { DriverOID = driver.OID, DocBase64 = "", DocTitle = "empty" });
                // The request image is keyed by the negative driver OID, and getRequestDocuments
                // is asked with that same negative id.
                db.DriverRequestImages.Add(new DriverRequestImages { RequestId = -driver.OID, ImageBase64 = "aW1n", imageTitle = "car" });
                db.Driver_Profile_Pic.Add(new Driver_Profile_Pic { DriverId = driver.OID, Pic = "cGlj" });
                db.SaveChanges();
            }
            var ask = new DriverRegisterObject { OID = driver.OID, CreatedBy = user.Item1, TokenID = user.Item2 };
            Assert.Equal("licence", (string)JArray.Parse(service.getDriverProofingDocuments(ask)).Single()["DocTitle"]);
            ask.OID = -driver.OID;
            Assert.Equal("car", (string)JArray.Parse(service.getRequestDocuments(ask)).Single()["imageTitle"]);
            // GetDriverPhoto returns the raw Pic text, unquoted. An unknown driver gives "" and a
            // wrong token gives "access_denied".
            Assert.Equal("cGlj", service.GetDriverPhoto(driver.OID.ToString(), user.Item1.ToString(), user.Item2));
            Assert.Equal("", service.GetDriverPhoto("-1", user.Item1.ToString(), user.Item2));
            Assert.Equal("access_denied", service.GetDriverPhoto(driver.OID.ToString(), user.Item1.ToString(), "wrong"));
        }

        [Fact]
        public void RegistrationRequestIsAddedListedUpdatedAndAccepted()
        {
            var user = TestData.User(2);
            // Company 0, country "east": this user sees requests in district "east" only.
            Access(user.Item1, 0, "east");
            string mobile = TestData.Unique("0599");
            // Filed in "972" form. The request is stored and later accepted under the local
            // "0599…" number.
            int oid = Request("972" + mobile.Substring(1), "east");
            int elsewhere = Request(Mobile(), "west");
            var listed = JArray.Parse(service.GetRegistrationRequests(user.Item1.ToString(), user.Item2)).Select(r => (int)r["OID"]).ToList();
            Assert.Contains(oid, listed);
            Assert.DoesNotContain(elsewhere, listed);
            Assert.Equal("\"success\"", service.UpdateRegisterRequest(new DriverRegisterObj { OID = oid, CreatedBy = user.Item1, TokenID = user.Item2,
                name = "Sami K", mobile = mobile, gender = "2", district = "east", city = "c1", plate = "77", letters = "AB", make = "Kia", model = "Rio" }));
            using (var db = new VelriRexEntities())
            {
                // Image types 1 and 2. After acceptance both become proofing documents, and the
                // type 1 image becomes the profile picture.
                db.DriverRequestImages.Add(new DriverRequestImages { RequestId = oid, ImageBase64 = "cGlj", imageTitle = "photo", imageType = 1 });
                db.DriverRequestImages.Add(new DriverRequestImages { RequestId = oid, ImageBase64 = "aWQ=", imageTitle = "id", imageType = 2 });
                db.SaveChanges();
            }
            int company = TestData.Company(TestData.Organisation());
            Assert.Equal("\"success\"", service.AcceptRegisterRequest(new DriverRegisterObj { OID = oid, CreatedBy = user.Item1, TokenID = user.Item2,
                imei = TestData.Unique("imei"), company = company, service_type = 1, app_enabled = true }));
            using (var db = new VelriRexEntities())
            {
                var driver = db.Driver.Single(d => d.CorporateMobileNumber == mobile);
                // Gender "2" is stored as 2, and the registration number is letters followed by
                // plate: "AB" + "77" = "AB77".
                Assert.Equal(new object[] { "Sami K", 2, "AB77", "PELRIZA" }, new object[] { driver.DriverFirstName, driver.GenderOID, driver.VehRegistrationNo, driver.appcode });
                Assert.Equal(2, db.DriverProofingDocuments.Count(d => d.DriverOID == driver.OID));
                Assert.Equal("cGlj", db.Driver_Profile_Pic.Single(p => p.DriverId == driver.OID).Pic);
                // Accepting deletes the request and its images, so a second accept below answers
                // "not_found".
                Assert.False(db.DriverRegisterRequests.Any(r => r.OID == oid) || db.DriverRequestImages.Any(i => i.RequestId == oid));
            }
            // The acceptance text goes to "97" + the local mobile.
            Assert.Contains("تم قبول طلبك للانضمام لفريق PELRIZA، اهلا وسهلا", Sms("97" + mobile));
            Assert.Equal("\"not_found\"", service.AcceptRegisterRequest(new DriverRegisterObj { OID = oid, CreatedBy = user.Item1, TokenID = user.Item2 }));
        }

        [Fact]
        public void RegistrationRequestIsRejectedAndWaslFlagged()
        {
            var user = TestData.User(3);
            int rejected = Request(Mobile()), flagged = Request(Mobile());
            // rejectDriver answers "\"0\"" and leaves the request in place with status "R".
            Assert.Equal("\"0\"", service.rejectDriver(new DriverRegisterObject { OID = rejected, CreatedBy = user.Item1, TokenID = user.Item2 }));
            // wslRegister answers "\"\"" on success and marks the request VALID with WaslSuccess
            // "true". An unknown id gives "not_found" and a wrong token gives "access_denied".
            Assert.Equal("\"\"", service.wslRegister(flagged.ToString(), user.Item1.ToString(), user.Item2));
            Assert.Equal("\"not_found\"", service.wslRegister("-1", user.Item1.ToString(), user.Item2));
            Assert.Equal("access_denied", service.wslRegister(flagged.ToString(), user.Item1.ToString(), "wrong"));
            using (var db = new VelriRexEntities())
            {
                Assert.Equal("R", db.DriverRegisterRequests.Single(r => r.OID == rejected).status);
                var request = db.DriverRegisterRequests.Single(r => r.OID == flagged);
                Assert.Equal(new[] { "VALID", "true" }, new[] { request.Wasl_Eligibility_Code, request.WaslSuccess });
            }
        }

        [Fact]
        public void DisciplineHistoryMovesWalletAndClass()
        {
            var user = TestData.User(5);
            Driver driver = NewDriver(TestData.Company(TestData.Organisation()));
            // Each call records one discipline entry for the driver with the given type and
            // amount.
            Func<string, float, string> add = (type, amount) => service.AddDriverHistoryTrans(new DriverTransationObject
                { OID = driver.OID, CreatedBy = user.Item1, TokenID = user.Item2, UserName = "admin", type = type, amount = amount, explenation = "x" });
            Assert.Equal("\"success\"", add("penality", 10));
            Assert.Equal("\"success\"", add("promotion", 2));
            // Penalty 10 takes the wallet to -10 and promotion 2 brings it to -8. The promotion of
            // 6 is refused with an error text and changes nothing.
            Assert.Equal("\"قيمة المكافئة تتجاوز الحد الاقصى المسموح به\"", add("promotion", 6));
            Assert.Equal("\"success\"", add("ban", 0));
            // An unknown type is refused with an error text.
            Assert.Equal("\"عملية خاطئة\"", add("other", 0));
            using (var db = new VelriRexEntities())
            {
                var d = db.Driver.Single(x => x.OID == driver.OID);
                // The wallet ends at -8, the class at 2, and the ban hides the driver from the
                // app.
                Assert.Equal(new object[] { -8.0, 2, false }, new object[] { d.Driver_Wallet_Balance, d.driver_class, d.Show_Car_In_CutomerApp });
                // Only the penalty and the accepted promotion write wallet transactions; the ban
                // and the refused calls write none.
                Assert.Equal(new[] { -10.0, 2.0 }, db.Drivers_Wallet_Transactions.Where(t => t.DriverOID == driver.OID).OrderBy(t => t.Transaction_ID).Select(t => t.Amount).ToArray());
            }
            var history = JArray.Parse(service.GetDriverHistoryTrans(driver.OID.ToString(), user.Item1.ToString(), user.Item2));
            // The history lists the three accepted entries newest first, so it is reversed to
            // compare in the order they were made.
            Assert.Equal(new[] { "مخالفة", "مكافئة", "حظر" }, history.Select(h => (string)h["trans_type"]).Reverse().ToArray());
            // An unknown driver OID is refused with an error text before the type is looked at.
            Assert.Equal("\"معلومات الكابتن غير صحيحة\"", service.AddDriverHistoryTrans(new DriverTransationObject { OID = -1, CreatedBy = user.Item1, TokenID = user.Item2, type = "note" }));
        }

        [Fact]
        public void ExceptionListEntryIsAddedListedAndDeleted()
        {
            var user = TestData.User(5);
            Driver driver = NewDriver(TestData.Company(TestData.Organisation()));
            int district = TestData.District();
            Assert.Equal("access_denied", service.AddDriverToExcptionList(driver.OID.ToString(), driver.IMEINumber, district.ToString(), user.Item1.ToString(), "wrong"));
            // On success the reply is the new entry's OID as text, which the listing is matched
            // against.
            string oid = service.AddDriverToExcptionList(driver.OID.ToString(), driver.IMEINumber, district.ToString(), user.Item1.ToString(), user.Item2);
            var entry = JArray.Parse(service.GetDriversExcptionList(user.Item1.ToString(), user.Item2)).Single(e => (string)e["OID"] == oid);
            // A listed entry joins the driver's name and the district's name.
            Assert.Equal(driver.DriverFirstName, (string)entry["DriverName"]);
            Assert.StartsWith("district", (string)entry["DistrictName"]);
            // Delete answers "1", and no exception-list row remains for the driver.
            Assert.Equal("1", service.DeleteDriverFromExcptionList(oid, user.Item1.ToString(), user.Item2));
            using (var db = new VelriRexEntities())
                Assert.False(db.DriversExcptionList.Any(e => e.DriverOID == driver.OID));
        }

        [Fact]
        public void CompanyDriversAndOneNumberGetTheirSms()
        {
            int company = TestData.Company(TestData.Organisation());
            Driver shown = NewDriver(company), hidden = NewDriver(company, shown: false);
            // A fixed user OID with its own role and login. The insert uses ON CONFLICT DO
            // NOTHING, so a rerun keeps the existing user row.
            int sender = 3814;
            string token = Guid.NewGuid().ToString();
            using (var db = new VelriRexEntities())
            {
                var role = new RoleType { RoleType1 = TestData.Unique("role"), OrderId = 3, Status = "A" };
                db.RoleTypes.Add(role);
                db.SaveChanges();
                db.Database.ExecuteSqlCommand("INSERT INTO dbo.\"User\" (\"OID\", \"RoleOID\", \"OrganizationOID\", \"Status\", \"CreatedAt\", \"ModifiedAt\", \"CreatedBy\", \"ModifiedBy\") VALUES (@p0, @p1, 0, 'A', now(), now(), 0, 0) ON CONFLICT DO NOTHING", sender, role.OID);
                db.Login.Add(new Login { UserOID = sender, UserName = TestData.Unique("login"), TokenID = token, Status = "A", CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now });
                db.SaveChanges();
            }
            string text = TestData.Unique("hello ");
            // Answers "1" and texts only the company's drivers that are shown in the app.
            Assert.Equal("1", service.SendCompanyDriversSMS(company.ToString(), sender.ToString(), text, token));
            Assert.Contains(text, Sms("97" + shown.CorporateMobileNumber));
            Assert.Empty(Sms("97" + hidden.CorporateMobileNumber));
            // A 71-character text is refused with "-1".
            Assert.Equal("-1", service.SendCompanyDriversSMS(company.ToString(), sender.ToString(), new string('x', 71), token));
            var other = TestData.User(3);
            // A user without this setup gets "-3".
            Assert.Equal("-3", service.SendCompanyDriversSMS(company.ToString(), other.Item1.ToString(), text, other.Item2));

            string mobile = Mobile();
            // SendSMS sends to one number and answers "1".
            Assert.Equal("1", service.SendSMS(mobile, "one number", other.Item1.ToString(), other.Item2));
            Assert.Contains("one number", Sms("97" + mobile));
            Assert.Equal("1", service.SendSMS(mobile, "fare 5 & tip=1", other.Item1.ToString(), other.Item2));
            Assert.Contains("fare 5 & tip=1", Sms("97" + mobile)); // the whole text, not cut at '&'
            Assert.Equal("0", service.SendSMS("123", "one number", other.Item1.ToString(), other.Item2)); // no gateway for the number
            Assert.Equal("access_denied", service.SendSMS(mobile, "one number", other.Item1.ToString(), "wrong"));
        }

        [Fact]
        public void UserNotificationIsPreparedForItsRecipients()
        {
            var user = TestData.User(3);
            Driver driver = NewDriver(TestData.Company(TestData.Organisation()));
            var msg = new UserNotificationObject { userid = user.Item1, token = user.Item2, city = 7, type = "driver", title = "t", msg = "m",
                mobile = driver.CorporateMobileNumber, platfrom = "android", appcode = "PELRIZA" };
            // A "driver" notification stores a row per matching driver and platform, copying the
            // driver's push token.
            Assert.Equal("1", service.SendUserNotification(msg));
            using (var db = new VelriRexEntities())
                Assert.Equal("push", db.user_notifications.Single(n => n.mobileno == driver.CorporateMobileNumber && n.platform == "android").push_token);
            msg.type = "customer";
            // No customers match, so the reply is "nousersfound".
            Assert.Equal("nousersfound", service.SendUserNotification(msg));
            msg.msg = "";
            // An empty message gives "0" even though the customer search alone would give
            // "nousersfound", so the message is checked first.
            Assert.Equal("0", service.SendUserNotification(msg));
        }
    }
}
