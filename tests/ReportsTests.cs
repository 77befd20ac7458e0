/*
 * Checks the reporting endpoints of ManagmentServices: booking lists, driver acceptance and
 * availability, the live dashboard, app customers and KPIs. Each test seeds rows with the static
 * helpers, calls a report with a user id and token from TestData.User, and reduces the JSON answer
 * to a string with Ids or Figures, so one Assert.Equal checks both content and order. Most dates
 * hang off the fixed Day or other fixed months, so expected counts and times can be worked out by
 * hand. The dashboard test uses DateTime.Now instead, because its views drop stale positions and
 * requests.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Booking reports, driver reports, live dashboard, app customers and KPIs,
    /// through ManagmentServices; each test makes its own district, company, drivers, customers and bookings.
    /// </summary>
    public class ReportsTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test has its own service object.
        /// </summary>
        readonly ManagmentServices service = new ManagmentServices();
        /// <summary>
        /// 10 May 2023, the day the booking and driver reports query as "2023-05-10".
        /// </summary>
        static readonly DateTime Day = new DateTime(2023, 5, 10);

        /// <summary>
        /// Inserts the row in its own context and returns it with the OID or BookingID filled in by
        /// SaveChanges.
        /// </summary>
        static T Add<T>(T row) where T : class
        {
            using (var db = new VelriRexEntities())
            {
                db.Set<T>().Add(row);
                db.SaveChanges();
                return row;
            }
        }

        static int District() { return TestData.District(); }

        static Driver Driver(int company, int district)
        {
            // The unique IMEI is how DriverStatusTracker and Dashboard rows are tied back to the
            // driver.
            return Add(new Driver { DriverFirstName = TestData.Unique("driver"), CompanyId = company, DistrictOID = district, IMEINumber = TestData.Unique("imei"),
                CorporateMobileNumber = TestData.Unique("059"), DOJ = Day, LicExpDate = Day, CreatedAt = Day, ModifiedAt = Day });
        }

        /// <summary>
        /// CreatedAt counts as the registration date that the KPI and customer-list date filters
        /// work on.
        /// </summary>
        static Fresh_CustomerLogin Customer(int district, DateTime created)
        {
            return Add(new Fresh_CustomerLogin { CustomerName = TestData.Unique("customer"), MobileNo = TestData.Unique("056"), DistrictOID = district, CreatedAt = created, Status = "A" });
        }

        /// <summary>
        /// Bookings default to BookedFrom "customer_app", the source the app-only reports keep; the
        /// optional action overrides fields before the insert, and the BookingID is returned.
        /// </summary>
        static long Booking(int company, int? district, DateTime at, Action<AndroidBooking> set = null)
        {
            var b = new AndroidBooking { CompanyId = company, DistrictOID = district, Book_DateTime = at, BookedFrom = "customer_app" };
            if (set != null) set(b);
            return Add(b).BookingID;
        }

        /// <summary>
        /// Records the booking as offered to the driver; the acceptance, dashboard and
        /// not-responded reports count these rows.
        /// </summary>
        static void Offer(long booking, int driver) { Add(new driver_booking_notifiction { bookingid = booking, driverid = driver, type = "N" }); }

        static void Reject(long booking, int driver) { Add(new DriverRejectHistory { BookingID = booking, DriverOID = driver, DateTime = Day }); }

        /// <summary>
        /// Splits the timestamp into separate date and time-of-day columns, the form GetAVATime and
        /// GetDriverDayStatus read.
        /// </summary>
        static void Status(string imei, DateTime at, int status)
        {
            Add(new DriverStatusTracker { IMEIno = imei, ChangeDate = at.Date, ChangeTime = at.TimeOfDay, DriverStatus = status, ApplicationStatus = 1 });
        }

        /// <summary>
        /// Json.NET parses ISO date strings into Date tokens, so those are printed back as
        /// yyyy-MM-dd; every other value is read as a string.
        /// </summary>
        static string Text(JToken v) { return v.Type == JTokenType.Date ? ((DateTime)v).ToString("yyyy-MM-dd") : (string)v; }

        /// <summary>
        /// Joins one field of every row with commas, keeping the service's row order.
        /// </summary>
        static string Ids(JToken rows, string name) { return string.Join(",", rows.Select(r => Text(r[name]))); }

        /// <summary>
        /// Prints every property value of a row, space-separated, in the order the service writes
        /// them, and separates rows with ";".
        /// </summary>
        static string Figures(JToken rows) { return string.Join(";", rows.Select(r => string.Join(" ", r.Children<JProperty>().Select(p => Text(p.Value))))); }

        [Fact]
        public void BookingReportsListTheAppBookingsOfADayOfACustomerAndOfADriver()
        {
            var user = TestData.User(5);
            int company = TestData.Company(TestData.Organisation()), district = District();
            Driver d1 = Driver(company, district), d2 = Driver(company, district);
            long customer = Customer(district, Day).OID;
            long b1 = Booking(company, district, Day.AddHours(9), b => { b.CustomerOID = customer; b.DriverOID = d1.OID; b.BookingStatus = "A"; });
            long b2 = Booking(company, district, Day.AddHours(10), b => { b.CustomerOID = customer; b.DriverOID = d2.OID; b.BookingStatus = "C"; });
            long b3 = Booking(company, district, Day.AddDays(1), b => { b.CustomerOID = customer; b.DriverOID = d1.OID; });
            long b4 = Booking(company, district, Day.AddHours(11), b => { b.CustomerOID = customer; b.DriverOID = d1.OID; b.BookedFrom = "Tele-Caller"; });
            string uid = user.Item1.ToString(), token = user.Item2, c = company.ToString(), dist = district.ToString();

            JArray day = JArray.Parse(service.CustomerAppBookings("0", "2023-05-10", c, dist, uid, "0", token));
            // In time order b1 (09:00) then b2 (10:00); b3 is on the next day and b4 was booked by
            // Tele-Caller, so both are left out.
            Assert.Equal(b1 + "," + b2, Ids(day, "BookingID"));
            Assert.Equal(district, (int)day[0]["districtId"]);
            // A status of "C" keeps only b2.
            Assert.Equal(b2.ToString(), Ids(JArray.Parse(service.CustomerAppBookings("C", "2023-05-10", c, dist, uid, "0", token)), "BookingID"));
            // The customer history covers every source and runs newest first: b3 (11 May), b4
            // (11:00), b2, b1.
            Assert.Equal(b3 + "," + b4 + "," + b2 + "," + b1, Ids(JArray.Parse(service.GetAllBookingsForCustomer(customer.ToString(), uid, token)), "BookingID"));
            // The driver history keeps app bookings only, newest first, so d1's Tele-Caller
            // booking b4 is missing.
            Assert.Equal(b3 + "," + b1, Ids(JArray.Parse(service.GetAllAppBookingsForDriver(d1.OID.ToString(), uid, token)), "BookingID"));
        }

        [Fact]
        public void DriverReportsCountOffersAvailableTimeAndStatusChanges()
        {
            var user = TestData.User(3);
            int company = TestData.Company(TestData.Organisation()), district = District();
            Driver d1 = Driver(company, district), d2 = Driver(company, district);
            long completed = Booking(company, district, Day.AddHours(8), b => { b.DriverOID = d1.OID; b.Accept_DateTime = Day.AddHours(8); b.Trip_End_DateTime = Day.AddHours(9); b.Trip_Rating = 4; });
            long cancelled = Booking(company, district, Day.AddHours(10), b => { b.DriverOID = d1.OID; b.Accept_DateTime = Day.AddHours(10); b.Cancelled_DateTime = Day.AddHours(11); });
            long rejected = Booking(company, district, Day.AddHours(12)), unanswered = Booking(company, district, Day.AddHours(13));
            // d1 and d2 are both offered the completed and cancelled bookings, which d1 accepts;
            // d1 alone is offered the rejected and unanswered ones.
            foreach (long b in new[] { completed, cancelled }) { Offer(b, d1.OID); Offer(b, d2.OID); }
            Offer(rejected, d1.OID); Reject(rejected, d1.OID); Offer(unanswered, d1.OID);
            string uid = user.Item1.ToString(), token = user.Item2;

            JArray report = JArray.Parse(service.AcceptanceReport(district.ToString(), "0", "2023-05-10 00~00", "2023-05-10 23~59", uid, token));
            Assert.Equal(d1.OID + "," + d2.OID, Ids(report, "DriverOID"));
            // For d1: 2 accepted, 1 unanswered, 1 rejected, 1 cancelled after acceptance (by the
            // user, since CancelByDriver_Time is unset), 1 completed, rating 4 from the one rated
            // trip.
            Assert.Equal(new[] { 2, 1, 1, 1, 1, 0, 1, 4 }, new[] { "DriverAllAceptedTrips", "TripsAssginedButNotAccepted", "RejectedBookingsCount",
                "AllCanceledAfterAccpet", "CompletedTrips", "CanceledByDriver", "CanceledByUser", "AvargeRating" }.Select(f => (int)report[0][f]));
            // 2 accepted out of 4 offers gives 50; 1 completed out of 2 accepted gives 50.
            Assert.Equal(50.0, (double)report[0]["AcceptancePercent"]);
            Assert.Equal(50.0, (double)report[0]["completPercent"]);
            // d2's two offers went to bookings d1 took, so it has 0 accepted, 2 not accepted and 0
            // percent.
            Assert.Equal(new[] { 0, 2 }, new[] { (int)report[1]["DriverAllAceptedTrips"], (int)report[1]["TripsAssginedButNotAccepted"] });
            Assert.Equal(0.0, (double)report[1]["AcceptancePercent"]);

            // d1 goes to status 1 at 07:00, 4 at 09:00, 1 at 10:30, 2 at 11:00 and 1 at 00:00 the
            // next day.
            Status(d1.IMEINumber, Day.AddHours(7), 1);
            Status(d1.IMEINumber, Day.AddHours(9), 4);
            Status(d1.IMEINumber, Day.AddHours(10.5), 1);
            Status(d1.IMEINumber, Day.AddHours(11), 2);
            Status(d1.IMEINumber, Day.AddDays(1), 1);
            // In 08:00–12:00 status 1 holds from 08:00 (start clipped) to 09:00 and from 10:30 to
            // 11:00: 1:00 + 0:30 = 01:30.
            Assert.Equal("\"01:30\"", service.GetAVATime(d1.OID.ToString(), "2023-05-10 08~00", "2023-05-10 12~00", uid, token));
            Assert.Equal("\"00:00\"", service.GetAVATime(d2.OID.ToString(), "2023-05-10 08~00", "2023-05-10 12~00", uid, token));
            // Up to 12 May the next-day status 1 adds 24 hours, giving 25:30; hours are not
            // wrapped at 24.
            Assert.Equal("\"25:30\"", service.GetAVATime(d1.OID.ToString(), "2023-05-10 08~00", "2023-05-12 00~00", uid, token));
            JArray changes = JArray.Parse(service.GetDriverDayStatus(d1.OID.ToString(), "2023-05-10", uid, token));
            // Only the four changes dated 10 May appear, in time order.
            Assert.Equal("1,4,1,2", Ids(changes, "DriverStatus"));
            Assert.Equal("09:00:00", (string)changes[1]["ChangeTime"]);
        }

        [Fact]
        public void DashboardShowsLiveVehiclesRequestsWithoutCarsInTheUsersDistrictAndDriversWhoDidNotTakeABooking()
        {
            var user = TestData.User(3);
            int company = TestData.Company(TestData.Organisation()), district = District(), other = District();
            Driver d1 = Driver(company, district), d2 = Driver(company, district), d3 = Driver(company, district);
            DateTime now = DateTime.Now;
            Func<Driver, int, DateTime, Dashboard> car = (d, type, at) => Add(new Dashboard { DriverOID = d.OID, IMEIno = d.IMEINumber, CompanyId = company,
                DistrictOID = district, CarType = type, LocationDateTime = at, Lat = 31.9, Long = 35.2, DriverStatus = 1 });
            // d3's last position is two hours old, which the live view treats as stale.
            car(d1, 1, now.AddMinutes(-5)); car(d2, 2, now.AddMinutes(-10)); car(d3, 1, now.AddHours(-2));
            // Gives the user access to the test district, the district the last-hour request list
            // is drawn from.
            Add(new management_user_access { userid = user.Item1, district = district, servicetype = 0, CompanyID = 0 });
            Func<int, DateTime, long> noCar = (dist, at) => Add(new BookingWithNoCarsAvailable { CustomerOID = 1, DistrictOID = dist, RequestTime = at, CustomerName = "c" }).OID;
            // n1 and n2 fall within the last hour; the two-hour-old request and the one in the
            // other district must not be listed.
            long n1 = noCar(district, now.AddMinutes(-10)), n2 = noCar(district, now.AddMinutes(-30));
            noCar(district, now.AddHours(-2)); noCar(other, now.AddMinutes(-5));
            // The booking is offered to all three drivers; d1 accepts and d2 rejects, so d3 alone
            // never answered.
            long booking = Booking(company, district, now, b => { b.DriverOID = d1.OID; b.Accept_DateTime = now; });
            foreach (Driver d in new[] { d1, d2, d3 }) Offer(booking, d.OID);
            Reject(booking, d2.OID);
            string uid = user.Item1.ToString(), token = user.Item2;

            // Looked up by IMEI and company, with no user or token.
            Assert.Equal(31.9, (double)JArray.Parse(service.GetVehicleCurrentLocation(d1.IMEINumber, company.ToString()))[0]["Lat"]);
            string live = service.GetCustomerAppVehicles(company.ToString(), district.ToString(), "0", uid, token);
            // The answer has text before a "~" and the JSON array after it; car type "0" lists
            // both fresh vehicles and leaves out the stale d3.
            Assert.Equal(d1.OID + "," + d2.OID, Ids(JArray.Parse(live.Substring(live.IndexOf('~') + 1)), "DriverOID"));
            // Car type "2" keeps only d2.
            live = service.GetCustomerAppVehicles(company.ToString(), district.ToString(), "2", uid, token);
            Assert.Equal(d2.OID.ToString(), Ids(JArray.Parse(live.Substring(live.IndexOf('~') + 1)), "DriverOID"));
            // Newest first: n1 (10 minutes) before n2 (30 minutes).
            Assert.Equal(n1 + "," + n2, Ids(JArray.Parse(service.GetLastHourBookingWithoutCars(uid, token)), "OID"));
            JArray drivers = JArray.Parse(service.GetNotRespondedAndRejetcedDrivers(booking.ToString()));
            // d1 accepted and is left out; d2 comes with "Rejected", then d3 with "No Response".
            Assert.Equal(d2.OID + "," + d3.OID, Ids(drivers, "DriverOID"));
            Assert.Equal("Rejected,No Response", Ids(drivers, "TakenAction"));
        }

        [Fact]
        public void AppCustomersAreListedWithBalancesAndTripsThenBlockedAndMadeDealers()
        {
            var user = TestData.User(5);
            int company = TestData.Company(TestData.Organisation()), district = District();
            Fresh_CustomerLogin c1 = Customer(district, Day), c2 = Customer(district, Day.AddDays(1));
            // A customer in another district, which the district filter must drop.
            Customer(District(), Day);
            using (var db = new VelriRexEntities())
            {
                db.Fresh_CustomerLogin.Single(c => c.OID == c1.OID).Wallet_Balance = 10.556;
                db.Fresh_CustomerLogin.Single(c => c.OID == c1.OID).Bonus_Balance = 5;
                var expired = db.Fresh_CustomerLogin.Single(c => c.OID == c2.OID);
                // c2's bonus expired yesterday, so it must not count.
                expired.Wallet_Balance = 3; expired.Bonus_Balance = 7; expired.Bonus_Balance_ExpireDate = DateTime.Now.AddDays(-1);
                db.SaveChanges();
            }
            Booking(company, district, Day, b => { b.CustomerOID = c1.OID; b.Trip_End_DateTime = Day; b.Distance = 3; });
            Booking(company, district, Day, b => { b.CustomerOID = c1.OID; b.Trip_End_DateTime = Day; b.Distance = 4.5; });
            Booking(company, district, Day, b => { b.CustomerOID = c1.OID; b.Cancelled_DateTime = Day; b.Distance = 9; });
            string uid = user.Item1.ToString(), token = user.Item2, dist = district.ToString();
            // "x" leaves the blocked, dealer and both date filters unset.
            Func<string, string, JArray> list = (blocked, dealer) => JArray.Parse(service.GetBallaceForAllCustomersNew("0", "0", blocked, dealer, "x", "x", dist, uid, token));

            JArray all = list("x", "x");
            Assert.Equal(c1.OID + "," + c2.OID, Ids(all, "OID"));
            // 10.556 is shown rounded as 10.56, and total 10.56 + 5 = 15.56; the two completed
            // trips give 2 trips and 3 + 4.5 = 7.5 km, while the cancelled 9 km trip is not
            // counted.
            Assert.Equal(new double[] { 10.56, 5, 15.56, 2, 7.5 }, new[] { "Main_Balance", "Bonus_Balance", "Total_Balance", "TotalNumberOfTrips", "TotalTripsKM" }.Select(f => (double)all[0][f]));
            // The expired bonus reads as 0, so the total equals the main 3.
            Assert.Equal(new double[] { 3, 0, 3 }, new[] { "Main_Balance", "Bonus_Balance", "Total_Balance" }.Select(f => (double)all[1][f]));
            // The date pair filters on registration, so 11 May keeps only c2.
            Assert.Equal(c2.OID.ToString(), Ids(JArray.Parse(service.GetBallaceForAllCustomersNew("0", "0", "x", "x", "2023-05-11", "2023-05-11", dist, uid, token)), "OID"));

            // Blocks c2 and makes c1 a dealer; both answer "\"1\"".
            Assert.Equal("\"1\"", service.UpdateCustomerApplicationBlockStatus(c2.OID.ToString(), c2.MobileNo, "1", uid, token));
            Assert.Equal("\"1\"", service.UpdateCustomerDealer(c1.OID.ToString(), c1.MobileNo, "1", uid, token));
            // Each flag splits the two customers: blocked true/false and dealer true/false.
            Assert.Equal(c2.OID.ToString(), Ids(list("true", "x"), "OID"));
            Assert.Equal(c1.OID.ToString(), Ids(list("false", "x"), "OID"));
            Assert.Equal(c1.OID.ToString(), Ids(list("x", "true"), "OID"));
            Assert.Equal(c2.OID.ToString(), Ids(list("x", "false"), "OID"));
        }

        [Fact]
        public void DownloadKPIsCountRegistrationsWithAndWithoutBookingsPerDayAndMonth()
        {
            var user = TestData.User(3);
            int company = TestData.Company(TestData.Organisation()), district = District();
            var march = new DateTime(2023, 3, 1);
            Fresh_CustomerLogin c1 = Customer(district, march.AddHours(8)), c2 = Customer(district, march.AddHours(9)),
                c3 = Customer(district, march.AddDays(1)), c4 = Customer(district, march.AddDays(33)), c5 = Customer(district, march.AddHours(10));
            // c1 books on 6 March and c3 on 10 April, both later than their registration days; the
            // other three never book.
            Booking(company, district, march.AddDays(5), b => b.CustomerOID = c1.OID);
            Booking(company, district, march.AddDays(40), b => b.CustomerOID = c3.OID);
            string uid = user.Item1.ToString(), token = user.Item2, dist = district.ToString();

            // registered, whole-number percentage that booked, not booked
            Assert.Equal("2023-03-01 3 33 2;2023-03-02 1 100 0;2023-04-03 1 0 1",
                Figures(JArray.Parse(service.GetDailyDownloadsKPIs(dist, "2023-03-01", "2023-04-30", uid, token))));
            // March has 4 registrations, 2 of whom booked (c1, c3), giving 50; April has c4 only.
            Assert.Equal("3 4 50 2;4 1 0 1", Figures(JArray.Parse(service.GetMonthlyDownloadsKPIs(dist, "2023-03-01", "2023-04-30", uid, token))));
            // A range whose two dates are the same day still covers that whole day.
            Assert.Equal("2023-03-01 3 33 2", Figures(JArray.Parse(service.GetDailyDownloadsKPIs(dist, "2023-03-01", "2023-03-01", uid, token))));
            // "0" lists customers without bookings, "1" those with bookings, each in registration
            // order.
            Assert.Equal(c2.CustomerName + "," + c5.CustomerName + "," + c4.CustomerName, Ids(JArray.Parse(service.GetDownloadsDetailsKPIs(dist, "2023-03-01", "2023-04-30", "0", uid, token)), "CustomerName"));
            Assert.Equal(c1.CustomerName + "," + c3.CustomerName, Ids(JArray.Parse(service.GetDownloadsDetailsKPIs(dist, "2023-03-01", "2023-04-30", "1", uid, token)), "CustomerName"));
        }

        [Fact]
        public void BookingKPIsCountWhatBecameOfTheBookingsPerDayAndMonth()
        {
            var user = TestData.User(3);
            int company = TestData.Company(TestData.Organisation()), district = District();
            var june = new DateTime(2023, 6, 1);
            long c1 = Customer(district, june).OID, c2 = Customer(district, june).OID;
            // Within the district, 1 June has three bookings from c1 and c2 and 2 June has two
            // (AddHours(33) and 34); the July booking falls after the daily range and the last one
            // is in another district.
            Booking(company, district, june.AddHours(10), b => { b.CustomerOID = c1; b.Accept_DateTime = june; b.Trip_End_DateTime = june; });
            Booking(company, district, june.AddHours(11), b => { b.CustomerOID = c2; b.Cancelled_DateTime = june; });
            Booking(company, district, june.AddHours(12), b => b.CustomerOID = c1);
            Booking(company, district, june.AddHours(33), b => { b.CustomerOID = c1; b.Accept_DateTime = june; b.CancelByDriver_Time = june; });
            Reject(Booking(company, district, june.AddHours(34), b => b.CustomerOID = c2), 1);
            Booking(company, district, june.AddDays(30), b => { b.CustomerOID = c1; b.Accept_DateTime = june; b.Trip_End_DateTime = june; });
            Booking(company, District(), june, b => b.CustomerOID = c1);
            string uid = user.Item1.ToString(), token = user.Item2, dist = district.ToString();

            // After the date each row gives distinct customers, then bookings, then outcome
            // counts; both days have two customers.
            Assert.Equal("2023-06-01 2 3 1 0 1 1 0;2023-06-02 2 2 0 1 1 0 1",
                Figures(JArray.Parse(service.GetDailyBookingsKPIs(dist, "2023-06-01", "2023-06-30", uid, token))));
            // Month 6 has 5 bookings but 2 customers, not 2 + 2, because customers are counted
            // once per month; month 7 holds the single completed July trip.
            Assert.Equal("6 2 5 1 1 2 1 1;7 1 1 1 0 0 0 0",
                Figures(JArray.Parse(service.GetMonthlyBookingsKPIs(dist, "2023-06-01", "2023-07-31", uid, token))));
        }

        [Fact]
        public void RetentionKPIsFindChurnedLoyalAndReturnedCustomers()
        {
            var user = TestData.User(3);
            int company = TestData.Company(TestData.Organisation()), district = District();
            var jan = new DateTime(2023, 1, 1);
            // r1, r2 and r3 register on 5, 10 and 20 January; r4 registers on 1 December 2022,
            // before the January range.
            Fresh_CustomerLogin r1 = Customer(district, jan.AddDays(4)), r2 = Customer(district, jan.AddDays(9)), r3 = Customer(district, jan.AddDays(19)),
                r4 = Customer(district, jan.AddDays(-31));
            Action<Fresh_CustomerLogin, int> trip = (c, day) => Booking(company, district, jan.AddDays(day), b => { b.CustomerOID = c.OID; b.Trip_End_DateTime = jan.AddDays(day); b.Distance = 2; b.Amount = 5; });
            // r1 travels on 25 and 28 January and 1 March, r2 on 12 January, r3 on 10 February.
            trip(r1, 24); trip(r1, 27); trip(r1, 59); trip(r2, 11); trip(r3, 40);
            string uid = user.Item1.ToString(), token = user.Item2, dist = district.ToString();
            // These answers are a quoted summary immediately followed by a JSON array; this splits
            // them into the summary and the customer OIDs.
            Func<string, string[]> split = s => new[] { s.Substring(0, s.IndexOf('[')), Ids(JArray.Parse(s.Substring(s.IndexOf('['))), "CustomerOID") };

            // With 10 days, three January registrations: r1 travelled in the last 10 days, but r2
            // and r3 did not, so 1 stays and 2 of 3 churn (66.66666).
            Assert.Equal(new[] { "\"3,1,66.66666\"", r2.OID + "," + r3.OID }, split(service.GetChurnUsersKPIs(dist, "2023-01-01", "2023-01-31", "10", uid, token)));
            // With 30 days r2's 12 January trip also counts, leaving only r3: 2 stay, 33.33333.
            Assert.Equal(new[] { "\"3,2,33.33333\"", r3.OID.ToString() }, split(service.GetChurnUsersKPIs(dist, "2023-01-01", "2023-01-31", "30", uid, token)));
            // 8–15 January holds only r2, whose 12 January trip keeps it, so the churned list is
            // empty.
            Assert.Equal("\"1,1,0\"[]", service.GetChurnUsersKPIs(dist, "2023-01-08", "2023-01-15", "30", uid, token));

            JArray loyal = JArray.Parse(service.GetLoyalCustomers(dist, "2023-01-01", "2023-01-31", "1", uid, token));
            // Minimum 1 trip: r1 and r2; r3's only trip is in February.
            Assert.Equal(r1.OID + "," + r2.OID, Ids(loyal, "customerOID"));
            // For r1 in January: 2 trips, 2 + 2 km, 5 + 5 cost; TotalNumberOfTrips counts all 3,
            // including March.
            Assert.Equal(new double[] { 2, 4, 10, 3 }, new[] { "tripcount", "tripdistance", "tripcost", "TotalNumberOfTrips" }.Select(f => (double)loyal[0][f]));
            Assert.Equal(r1.OID.ToString(), Ids(JArray.Parse(service.GetLoyalCustomers(dist, "2023-01-01", "2023-01-31", "2", uid, token)), "customerOID"));

            // A start of "0" brings r4 in, making 4 registrations; r3 is the one listed, with its
            // trip on 10 February.
            Assert.Equal(new[] { "\"4,1,75,1\"", r3.OID.ToString() }, split(service.GetReturnedCustomers(dist, "0", "2023-01-31", "2023-01-20", "0", uid, token)));
            // Ending the last date on 5 February drops r3's 10 February trip, so none are listed.
            Assert.Equal("\"3,1,66.66666,0\"[]", service.GetReturnedCustomers(dist, "2023-01-01", "2023-01-31", "2023-01-20", "2023-02-05", uid, token));
        }

        [Fact]
        public void ReportsAreDeniedToAWrongTokenOrATooLowRole()
        {
            // The user from TestData.User(1); only some reports accept it.
            var user = TestData.User(1);
            string u = user.Item1.ToString(), w = "wrong", d = "2023-01-01";
            var denied = new Func<string>[]
            {
                () => service.CustomerAppBookings("0", d, "0", "0", u, "0", w), () => service.GetAllBookingsForCustomer("1", u, w),
                () => service.GetAllAppBookingsForDriver("1", u, w), () => service.AcceptanceReport("0", "0", d, d, u, w),
                () => service.GetAVATime("1", d, d, u, w), () => service.GetDriverDayStatus("1", d, u, w),
                () => service.GetCustomerAppVehicles("0", "0", "0", u, w), () => service.GetLastHourBookingWithoutCars(u, w),
                () => service.GetBallaceForAllCustomersNew("0", "0", "x", "x", d, d, "0", u, w), () => service.UpdateCustomerApplicationBlockStatus("1", "1", "1", u, w),
                () => service.UpdateCustomerDealer("1", "1", "1", u, w), () => service.GetDailyDownloadsKPIs("0", d, d, u, w),
                () => service.GetMonthlyDownloadsKPIs("0", d, d, u, w), () => service.GetDownloadsDetailsKPIs("0", d, d, "0", u, w),
                () => service.GetDailyBookingsKPIs("0", d, d, u, w), () => service.GetMonthlyBookingsKPIs("0", d, d, u, w),
                () => service.GetChurnUsersKPIs("0", d, d, "30", u, w), () => service.GetLoyalCustomers("0", d, d, "1", u, w),
                () => service.GetReturnedCustomers("0", d, d, d, "0", u, w),
            };
            // A wrong token is refused by every report.
            Assert.All(denied, call => Assert.Equal("access_denied", call()));
            // With its real token this user may read app bookings, which are empty for a day with
            // no bookings.
            Assert.Equal("[]", service.CustomerAppBookings("0", "1999-01-01", "0", "0", u, "0", user.Item2));
            // AcceptanceReport still refuses the same user with a valid token.
            Assert.Equal("access_denied", service.AcceptanceReport("0", "0", d, d, u, user.Item2));
        }

        [Fact]
        public void UnknownDriversVehiclesAndBookingsGiveEmptyAnswers()
        {
            var user = TestData.User(3);
            string u = user.Item1.ToString(), t = user.Item2;
            // An unknown driver yields an empty JSON string, while a known driver with no records
            // yields "00:00".
            Assert.Equal("\"\"", service.GetAVATime("-1", "2023-01-01", "2023-01-02", u, t));
            Assert.Equal("[]", service.GetDriverDayStatus("-1", "2023-01-01", u, t));
            Assert.Equal("[]", service.GetVehicleCurrentLocation("no-such-imei", "0"));
            Assert.Equal("[]", service.GetNotRespondedAndRejetcedDrivers("-1"));
            Assert.Equal("[]", service.GetAllBookingsForCustomer("-1", u, t));
        }
    }
}
