/*
 * Exercises CustomerSiteServices against the live database. Each fact builds its own company and
 * rows through the static helpers, calls the service, and checks both the returned strings or JSON
 * and the rows the call leaves behind. Add saves any entity in its own context and hands it back
 * with its generated keys, which the later service calls need. NewDriver, NewDashboard and
 * NewRegion build on Add. Book and Statuses wrap the JSON-string booking methods so that facts can
 * work with plain ids and parsed arrays. Unique values from TestData tell this fact's rows apart
 * from other rows in the shared database.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Spatial;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Through CustomerSiteServices: office bookings, booking schedules, the vehicle queue, customers,
    /// company landmarks, announcements and driver name/phone, login check and company regions.
    /// </summary>
    public class CustomerSiteTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each fact, so every fact gets its own service
        /// object.
        /// </summary>
        readonly CustomerSiteServices service = new CustomerSiteServices();

        /// <summary>
        /// Creates an organisation and then a company under it. Each fact starts from a fresh
        /// company, so company-scoped queries see only the rows that fact made.
        /// </summary>
        static int NewCompany() { return TestData.Company(TestData.Organisation()); }

        /// <summary>
        /// Saves one row through a short-lived context. After SaveChanges the returned entity
        /// carries its database-generated key (such as OID), even though the context is already
        /// disposed.
        /// </summary>
        static T Add<T>(T row) where T : class
        {
            using (var db = new VelriRexEntities()) { db.Set<T>().Add(row); db.SaveChanges(); return row; }
        }

        static Driver NewDriver(int company, string pushToken)
        {
            // The IMEI, name and registration are unique per call because later assertions match
            // on them. Passing a null pushToken builds the driver that the booking rules refuse.
            return Add(new Driver
            {
                DriverFirstName = TestData.Unique("drv"), CompanyId = company, Status = "A", Push_Token = pushToken, IMEINumber = TestData.Unique("imei"),
                VehRegistrationNo = TestData.Unique("PL"), DOJ = DateTime.Now, LicExpDate = DateTime.Now, CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now
            });
        }

        static Dashboard NewDashboard(Driver driver, double lat, double lng, int status, int isBooked, int? region = null)
        {
            // The WKT point puts longitude before latitude with SRID 4326; for example, lat 31.9
            // and lng 35.2 give "POINT(35.2 31.9)". CompanyId.Value is safe here because NewDriver
            // always sets the company.
            return Add(new Dashboard
            {
                IMEIno = driver.IMEINumber, DriverOID = driver.OID, CompanyId = driver.CompanyId.Value, Lat = lat, Long = lng, DriverStatus = status,
                IsBooked = isBooked, RegionOID = region, DriverName = driver.DriverFirstName, geom = DbGeometry.FromText("POINT(" + lng + " " + lat + ")", 4326)
            });
        }

        static Region NewRegion(int company, string status = "A")
        {
            // A status other than the default lets a fact add a region that the listing is
            // expected to leave out.
            return Add(new Region
            {
                RegionName = TestData.Unique("region"), CenterLat = 31.9, CenterLong = 35.2, Radius = 1500, CompanyId = company, Status = status,
                IsCompanyRegion = 1, CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now
            });
        }

        /// <summary>
        /// Sends a map booking and returns the JSON-decoded reply, which is either the new booking
        /// id or an "error~..." message. The comments argument is what the first fact later reads
        /// back as BookingStatus.
        /// </summary>
        string Book(int company, string phone, string comments, Driver driver = null, int place = 0)
        {
            var booking = new DSBookingObject
            {
                PhoneNumber = phone, Name = "Huda", Comments = comments, FromLocation = "Mall", ToLocation = "Airport", CarType = "1", CompanyId = company,
                PlaceDetailOID = place, CustomerLatFrom = "31.91", CustomerLongFrom = "35.21"
            };
            // Without a driver the booking carries no driver OID, IMEI or name; the "Q" bookings
            // in these facts are sent this way.
            if (driver != null)
            {
                booking.driverOID = driver.OID; booking.IMEINO = driver.IMEINumber; booking.DriverName = driver.DriverFirstName;
            }
            return JsonConvert.DeserializeObject<string>(service.DSCreateBookingFromMaps(booking));
        }

        JArray Statuses(int company, params long[] ids)
        {
            // Ids travel as strings. The reply holds one object per booking found for that
            // company, and other ids are simply absent.
            return JArray.Parse(service.GetBookingsStatus(new BookingIdsListObject { companyId = company, bookingIdsList = ids.Select(i => i.ToString()).ToList() }));
        }

        [Fact]
        public void OfficeBookingIsStoredAssignedPricedAndCancelled()
        {
            int company = NewCompany();
            var driver = NewDriver(company, "token-1");
            var dashboard = NewDashboard(driver, 31.9, 35.2, 1, 0);
            // The booking is made for the driver whose dashboard row was just created with
            // DriverStatus 1.
            long id = long.Parse(Book(company, "0599123456", "B", driver));

            using (var db = new VelriRexEntities())
            {
                AndroidBooking booking = db.AndroidBooking.Single(b => b.BookingID == id);
                // The boxed values must match in type as well as value: a boxed int never equals a
                // boxed long, hence the cast to long? for DriverOID.
                Assert.Equal(new object[] { "B", company, (long?)driver.OID, "0599123456", "CHS" }, new object[] { booking.BookingStatus, booking.CompanyId, booking.DriverOID, booking.CustomerNo, booking.OrderPaymentMethod });
                // A driver booking is expected to move that driver's dashboard DriverStatus from 1
                // to 4.
                Assert.Equal(4, db.Dashboard.Single(d => d.OID == dashboard.OID).DriverStatus);
                // Booking also records a customer for the company, under the name sent with the
                // booking.
                Assert.Equal("Huda", db.TaxiOfficeCustomer.Single(c => c.TaxiCompanyID == company).CustomerName);
                Assert.Equal("N", db.driver_booking_notifiction.Single(n => n.bookingid == id).type);
                // The arrival point is set directly so the final check can show that the edit and
                // the cancel leave it in place.
                booking.ArrivalNotify_geom = DbGeography.FromText("POINT(35.2 31.9)", 4326);
                db.SaveChanges();
            }
            var status = Statuses(company, id).Single();
            // The status entry echoes the id and status, with numberOfMessages expected to be 1.
            Assert.Equal(new object[] { id, "B", 1 }, new object[] { (long)status["bookingId"], (string)status["BookingStatus"], (int)status["numberOfMessages"] });

            // This method answers with a bare "1", while CancelBookingFromMapView JSON-encodes its
            // reply, hence the extra deserialize on the next line.
            Assert.Equal("1", service.EditBookingPriceAndStatus(id.ToString(), company.ToString(), "E", "12.5", "true"));
            Assert.Equal("1", JsonConvert.DeserializeObject<string>(service.CancelBookingFromMapView(id.ToString(), "C")));
            using (var db = new VelriRexEntities())
            {
                AndroidBooking booking = db.AndroidBooking.Single(b => b.BookingID == id);
                // The status is "C" because the cancel runs after the edit, replacing the "E" the
                // edit wrote; the 12.5 amount and the debit flag from the edit survive the cancel.
                Assert.Equal(new object[] { "C", 12.5, true }, new object[] { booking.BookingStatus, booking.Amount, booking.IsDebit });
                Assert.NotNull(booking.Cancelled_DateTime);
                Assert.Equal(31.9, booking.ArrivalNotify_geom.Latitude);
            }
        }

        [Fact]
        public void OfficeBookingRulesRefuseBadInputAndDriversWithoutToken()
        {
            int company = NewCompany(), other = NewCompany();
            // A '+' inside the number is refused before anything is stored.
            Assert.Equal("error~invalid_mobile_number", Book(company, "0599+123", "Q"));
            // This 16-digit number is refused as too long, while the 10-digit numbers used
            // elsewhere pass.
            Assert.Equal("error~mobile_number_too_long", Book(company, "0599123456789012", "Q"));

            var silent = NewDriver(company, null);
            // A driver with no push token causes a refusal, even though the phone number is valid.
            Assert.Equal("error~Driver token is not found", Book(company, "0599000001", "B", silent));
            using (var db = new VelriRexEntities())
            {
                // None of the three refusals above may leave a booking behind.
                Assert.False(db.AndroidBooking.Any(b => b.CompanyId == company));
                // count(*) yields bigint in PostgreSQL, so it is cast to int for SqlQuery<int>.
                // The refusal is expected to be logged exactly once, keyed by the driver OID as
                // text.
                Assert.Equal(1, db.Database.SqlQuery<int>("SELECT count(*)::int FROM dbo.test_params WHERE \"driverId\" = @p0 AND message = 'error~Driver token is not found'", silent.OID.ToString()).Single());
            }

            long queued = long.Parse(Book(company, "0599000002", "Q"));
            // Only the id that belongs to this company comes back; the extra id finds nothing and
            // adds no entry.
            Assert.Equal("Q", (string)Statuses(company, queued, queued + 1000).Single()["BookingStatus"]);
            // The same booking asked for under another company yields an empty array.
            Assert.Empty(Statuses(other, queued));
            Assert.True(long.TryParse(Book(company, null, "Q"), out _)); // the phone number is optional
        }

        [Fact]
        public void BookingSchedulesAreAddedDueSentUpdatedAndDeleted()
        {
            int company = NewCompany();
            // Aims five minutes after now, capped at 86399 seconds (23:59:59) so the TimeSpan
            // stays within one day. At 10:00:00 this gives "10:05:00"; whole seconds mean no
            // fraction appears.
            string due = TimeSpan.FromSeconds((int)Math.Min(DateTime.Now.TimeOfDay.TotalSeconds + 300, 86399)).ToString();
            var landmark = Add(new Landmark { PlaceName = TestData.Unique("mall"), Status = "A", CompanyID = company });
            // This is the repeating schedule: it starts from a landmark, goes to free text
            // (ToLandMarkOID 0), and has all seven day times set to the due time.
            var repeating = new BookingScheduleObject
            {
                CompanyID = company, CustomerName = "Huda", FromLandMarkOID = (int)landmark.OID, ToLandMarkOID = 0, toAddress = TestData.Unique("gate"), Is_Repeating = true,
                SaturdayTime = due, SundayTime = due, MondayTime = due, TusedayTime = due, WednesdayTime = due, ThursdayTime = due, FridayTime = due
            };
            Assert.Equal("1", service.AddCompanyBookingSchedule(repeating));
            // A one-off schedule dated tomorrow, using a typed from address and an empty to
            // address.
            Assert.Equal("1", service.AddCompanyBookingSchedule(new BookingScheduleObject
            {
                CompanyID = company, CustomerName = "Omar", fromAddress = TestData.Unique("clinic"), toAddress = "", BookingDate = DateTime.Today.AddDays(1), BookingTime = due
            }));

            var all = JArray.Parse(service.ViewAllBookingScheduleForCompany(company.ToString()));
            // Both schedules are expected back in the order they were added.
            Assert.Equal(new[] { "Huda", "Omar" }, all.Select(s => (string)s["CustomerName"]));
            // For a landmark-based schedule, fromAddress is filled from the landmark's PlaceName.
            Assert.Equal(new[] { landmark.PlaceName, repeating.toAddress }, new[] { (string)all[0]["fromAddress"], (string)all[0]["toAddress"] });
            int oid = (int)all[0]["OID"], other = (int)all[1]["OID"];
            // Only the repeating schedule is due today; the one-off for tomorrow is not returned.
            Assert.Equal(new[] { oid }, JArray.Parse(service.GetCompanyBookingSchedule(company.ToString())).Select(s => (int)s["OID"]));

            Assert.Equal("1", service.ModifiyBookingScheduleLastSendDate(oid.ToString(), company.ToString()));
            // Once its last send date is set, the repeating schedule no longer counts as due.
            Assert.Empty(JArray.Parse(service.GetCompanyBookingSchedule(company.ToString())));

            var loaded = all[1].ToObject<BookingScheduleObject>(); // its unset day times come back as ""
            loaded.CustomerName = "Omar";
            Assert.Equal("1", service.UpdateCompanyBookingSchedule(loaded));
            // Reusing the repeating object with the other OID overwrites the one-off schedule with
            // repeating details and a new name.
            repeating.OID = other; repeating.CustomerName = "Omar K";
            Assert.Equal("1", service.UpdateCompanyBookingSchedule(repeating));
            Assert.Equal("1", service.DeleteCompanyBookingSchedule(oid.ToString(), company.ToString()));
            // After the delete, only the overwritten schedule remains.
            Assert.Equal(new[] { "Omar K" }, JArray.Parse(service.ViewAllBookingScheduleForCompany(company.ToString())).Select(s => (string)s["CustomerName"]));
        }

        [Fact]
        public void VehiclesAreQueuedInTimeOrderAndRemoved()
        {
            int company = NewCompany();
            var region = NewRegion(company);
            Driver first = NewDriver(company, "t1"), second = NewDriver(company, "t2");
            // Only the first driver has a dashboard row, and that row ties it to the region whose
            // name the summary shows.
            NewDashboard(first, 31.9, 35.2, 1, 0, region.OID);
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            // The time is sent with '~' separators and is read back as "08:15:00".
            Assert.Equal("1", service.AddVehicleToQueueManually(first.OID.ToString(), first.OID.ToString(), day, "08~15~00", company.ToString(), first.IMEINumber));
            Assert.Equal("1", service.AddVehicleToQueueManually(second.OID.ToString(), second.OID.ToString(), day, "08~10~00", company.ToString(), second.IMEINumber));

            var queue = JArray.Parse(service.GetVehicleQueueSummary(company.ToString()));
            // The summary is ordered by queue time, so the later-added 08:10 entry comes first.
            Assert.Equal(new[] { second.OID, first.OID }, queue.Select(q => (int)q["DriverId"]));
            // queue[1] is the first driver: the vehicle number comes from its registration and the
            // region name from its dashboard region.
            Assert.Equal(new[] { first.VehRegistrationNo, region.RegionName, "08:15:00" }, new[] { (string)queue[1]["VehicleNumber"], (string)queue[1]["RegionName"], (string)queue[1]["Time"] });

            Assert.Equal("1", service.DeleteVehicleFromQueue(second.OID.ToString(), company.ToString()));
            // Deleting again finds nothing to remove and answers "0".
            Assert.Equal("0", service.DeleteVehicleFromQueue(second.OID.ToString(), company.ToString()));
            Assert.Equal(new[] { first.OID }, JArray.Parse(service.GetVehicleQueueSummary(company.ToString())).Select(q => (int)q["DriverId"]));
        }

        [Fact]
        public void CustomersAreAddedSearchedEditedAndLookedUp()
        {
            int company = NewCompany();
            var customer = new CompanyCustomerObject { CustomerName = "Lina", CustomerCallingNumber = "0599777000", TaxiCompanyID = company, isBlackListed = false };
            // AddNewCustomer JSON-encodes its answer, so the raw string includes the quotes.
            Assert.Equal("\"1\"", service.AddNewCustomer(customer));
            // The second add reuses the first customer's number; the name search below expects
            // only one "Lina" match, so no second customer may come from it.
            service.AddNewCustomer(new CompanyCustomerObject { CustomerName = "Lina twice", CustomerCallingNumber = "0599777000", TaxiCompanyID = company });
            service.AddNewCustomer(new CompanyCustomerObject { CustomerName = "Sara", CustomerCallingNumber = "0568000000", TaxiCompanyID = company });

            var found = JArray.Parse(service.CustomerSearch("0", company.ToString(), "lin"));
            Assert.Equal(new[] { "Lina" }, found.Select(c => (string)c["CustomerName"]));
            // With "05" and "0" both stored customers are expected, while with "0" and "0" none
            // are.
            Assert.Equal(2, JArray.Parse(service.CustomerSearch("05", company.ToString(), "0")).Count);
            Assert.Empty(JArray.Parse(service.CustomerSearch("0", company.ToString(), "0")));

            // The id comes from the search result; the edit renames the customer and sets the
            // blacklist flag.
            customer.CustomerId = (long)found[0]["CustomerId"]; customer.CustomerName = "Lina B"; customer.isBlackListed = true;
            Assert.Equal("\"1\"", service.CustomerEdit(customer));
            dynamic info = JsonConvert.DeserializeObject(service.GetCustomerInfo("0599777000", company.ToString()));
            Assert.Equal("Lina B", (string)info.CustomerName);
            Assert.True((bool)info.isBlackListed);
            // An unknown number gives an object with an empty CustomerName rather than null.
            Assert.Equal("", (string)JObject.Parse(service.GetCustomerInfo("0500000000", company.ToString()))["CustomerName"]);
        }

        [Fact]
        public void NewBookingLookupGivesPlacesAndNearestFreeDriver()
        {
            int company = NewCompany();
            var mall = Add(new Landmark { PlaceName = "Mall", Lat = "31.91", Lng = "35.21", Status = "A", CompanyID = company });
            var gate = Add(new Landmark { PlaceName = "Gate", Lat = "31.70", Lng = "35.90", Status = "A", CompanyID = company });
            Driver near = NewDriver(company, "t1"), busy = NewDriver(company, "t2"), far = NewDriver(company, "t3");
            // The near driver has isBooked 2 and the busy one DriverStatus 4. The busy driver sits
            // exactly on the mall's point, yet the near driver is expected, so status 4 is passed
            // over and isBooked 2 is not.
            NewDashboard(near, 31.95, 35.25, 1, 2);
            NewDashboard(busy, 31.91, 35.21, 4, 0);
            NewDashboard(far, 31.70, 35.90, 1, 0);
            // The gate is used once and the mall twice; the landmark list is expected with the
            // mall first.
            Book(company, "0599555000", "Q", null, (int)gate.OID);
            Book(company, "0599555000", "Q", null, (int)mall.OID);
            Book(company, "0599555000", "Q", null, (int)mall.OID);

            dynamic details = JsonConvert.DeserializeObject(service.GetCustomerNameWithLandmark("0599555000", company.ToString()));
            Assert.Equal("Huda", (string)details.CustomerName);
            Assert.Equal(near.DriverFirstName, (string)details.nearestDriver);
            Assert.Equal(new[] { "Mall", "Gate" }, ((JArray)details.landMarks).Select(l => (string)l["LandmarkName"]));

            dynamic unknown = JsonConvert.DeserializeObject(service.GetCustomerNameWithLandmark("0500000000", company.ToString()));
            Assert.Equal("", (string)unknown.CustomerName);
            // An unknown number gives an empty name and no landmarks rather than null.
            Assert.Empty((JArray)unknown.landMarks);
        }

        [Fact]
        public void LandmarksAndEnterpriseCustomersAreListed()
        {
            string word = TestData.Unique("tower");
            // The search word sits in the building of one address and the street of the other. The
            // returned Add joins building, street and neighbourhood with spaces.
            Add(new app_location_address { userid = 1, building = word, street = "Main", neighbouhood = "Rimal", latitude = 31.5, longitude = 34.4 });
            Add(new app_location_address { userid = 1, building = "Hall", street = word + " Rd", neighbouhood = "Nasr", latitude = 31.6, longitude = 34.5 });
            // Sorting both sides removes any dependence on the order the service returns.
            Assert.Equal(new[] { word + " Main Rimal", "Hall " + word + " Rd Nasr" }, JArray.Parse(service.LandmarkSearch(word)).Select(a => (string)a["Add"]).OrderByDescending(a => a));

            int company = NewCompany();
            string name = TestData.Unique("ent");
            // The four rows are: own company active, company 0 active, own company inactive, and
            // another company active. Only the first two are expected, so company-0 rows are
            // shared and inactive or foreign rows are left out.
            foreach (var e in new[] { Tuple.Create(company, "A", "own"), Tuple.Create(0, "A", "shared"), Tuple.Create(company, "I", "gone"), Tuple.Create(company + 1, "A", "other") })
                Add(new EnterpriseCustomers { CompanyId = e.Item1, Status = e.Item2, EnterpriseName = name + e.Item3 });
            var listed = JArray.Parse(service.GetEnterpriseCustomers(company.ToString())).Select(e => (string)e["EnterpriseName"]).Where(n => n.StartsWith(name));
            Assert.Equal(new[] { name + "own", name + "shared" }, listed);
            // For company "0" the reply is the literal JSON "null", not an empty array.
            Assert.Equal("null", service.GetEnterpriseCustomers("0"));
        }

        [Fact]
        public void CompanyLandmarksAreAddedToTheMapAndTakenOff()
        {
            int company = NewCompany(), org = TestData.Organisation();
            // The new landmark's OID comes back as a JSON-encoded string.
            int oid = int.Parse(JsonConvert.DeserializeObject<string>(service.AddCompanyLandmarksOnMap("Gas Station", "31.95", "35.25", company.ToString(), org.ToString())));
            // A landmark without coordinates is expected to stay off the map listing.
            Add(new Landmark { PlaceName = "Not on map", Status = "A", CompanyID = company, OrganzId = org });
            var onMap = JArray.Parse(service.GetCompanyLandmarksForMap(company.ToString(), org.ToString())).Single();
            Assert.Equal(new object[] { oid, "Gas Station", "31.95", "35.25" }, new object[] { (int)onMap["LandmarkOID"], (string)onMap["LandmarkName"], (string)onMap["Lat"], (string)onMap["Long"] });
            // Listing under another organisation finds nothing.
            Assert.Empty(JArray.Parse(service.GetCompanyLandmarksForMap(company.ToString(), (org + 1).ToString())));

            Assert.Equal("true", service.DeleteCompanyLandmarkOnMap(oid.ToString()));
            // A second delete of the same OID answers "false".
            Assert.Equal("false", service.DeleteCompanyLandmarkOnMap(oid.ToString()));
            Assert.Empty(JArray.Parse(service.GetCompanyLandmarksForMap(company.ToString(), org.ToString())));
        }

        [Fact]
        public void DriversGetAnnouncementsAndNewNameAndPhone()
        {
            int company = NewCompany();
            var driver = NewDriver(company, "t1");
            var dashboard = NewDashboard(driver, 31.9, 35.2, 1, 0);
            // The second entry has no driver OID and an IMEI matching no driver, yet the send
            // still answers "1".
            var list = new List<DriverList> { new DriverList { driverOID = driver.OID, IMEINo = driver.IMEINumber }, new DriverList { IMEINo = "none" } };
            Assert.Equal("1", service.SendAnnouncementToVehicleList(new AnnouncmentObject { companyOID = company, messageToSend = "Road closed", driversList = list }));

            // The stored message is "#c," followed by the third argument.
            Assert.Equal("1", service.SaveAnnouncementforCancel(company.ToString(), "1", "77", driver.IMEINumber, driver.OID.ToString()));
            service.SaveAnnouncementforCancel(company.ToString(), "1", "78", "none", "-1");
            // Only "#c,77" is expected, so the call with driver "-1" stores no announcement.
            using (var db = new VelriRexEntities())
                Assert.Equal(new[] { "#c,77" }, db.Database.SqlQuery<string>("SELECT \"Message\" FROM dbo.\"Announcements\" WHERE \"IMEINo\" IN (@p0, 'none') AND \"Message\" IN ('#c,77', '#c,78')", driver.IMEINumber).ToList());

            // The wrong company gives 0, and a two-letter name gives -2; both leave the driver
            // unchanged.
            Assert.Equal(0, service.UpdateDriverNameAndPhone(driver.OID.ToString(), (company + 1).ToString(), "Ramiz", "0599111222"));
            Assert.Equal(-2, service.UpdateDriverNameAndPhone(driver.OID.ToString(), company.ToString(), "Ra", "0599111222"));
            Assert.Equal(1, service.UpdateDriverNameAndPhone(driver.OID.ToString(), company.ToString(), "Ramiz", "0599111222"));
            using (var db = new VelriRexEntities())
            {
                Driver changed = db.Driver.Single(d => d.OID == driver.OID);
                Assert.Equal(new[] { "Ramiz", "0599111222" }, new[] { changed.DriverFirstName, changed.CorporateMobileNumber });
                // The new name is also copied into the driver's dashboard row.
                Assert.Equal("Ramiz", db.Dashboard.Single(d => d.OID == dashboard.OID).DriverName);
            }
        }

        [Fact]
        public void LoginIsCheckedAndCompanyRegionsListed()
        {
            var user = TestData.User(1);
            Assert.Equal("1", service.CheckUserLogin(user.Item1.ToString(), user.Item2));
            Assert.Equal("0", service.CheckUserLogin(user.Item1.ToString(), "wrong"));
            // An id offset far beyond the test user is expected to have no login and to answer
            // "0".
            Assert.Equal("0", service.CheckUserLogin((user.Item1 + 100000).ToString(), user.Item2));

            int company = NewCompany();
            var region = NewRegion(company);
            // The inactive region must not appear, so Single() fails if it does.
            NewRegion(company, "I");
            var listed = JArray.Parse(service.GetCompanyRegionDetails(company.ToString())).Single();
            // Radius is compared as 1500.0 because a boxed int would not equal the boxed double.
            Assert.Equal(new object[] { region.RegionName, 31.9, 35.2, 1500.0 }, new object[] { (string)listed["RegionName"], (double)listed["CenterLat"], (double)listed["CenterLong"], (double)listed["Radius"] });
        }
    }
}
