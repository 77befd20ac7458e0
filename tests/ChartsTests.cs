/*
 * Seeds drivers, trip start and end rows, bookings and vehicle positions straight into
 * VelriRexEntities, then calls the CustomerSiteServices chart and report methods and asserts on
 * chosen fields of the JSON each one returns. The Vehicle, Trip and Booking helpers each save in
 * their own context, so the rows are committed before the service reads them. TestData supplies a
 * new organisation, company, user and unique IMEI for each test, which keeps rows from other tests
 * out of the totals. All dates hang off the fixed Day, so the expected day names, week 10 and
 * "March" stay stable.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Collection and booking charts, booking and trip reports and routes, through
    /// CustomerSiteServices, over trips, bookings and positions of two or more days and vehicles.
    /// </summary>
    public class ChartsTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own service
        /// object.
        /// </summary>
        readonly CustomerSiteServices service = new CustomerSiteServices();
        static readonly DateTime Day = new DateTime(2024, 3, 4); // a Monday

        /// <summary>
        /// Adds a Driver row that ties an IMEI and a plate to the company and returns its OID,
        /// which Trip and the route points use as the driver key.
        /// </summary>
        static int Vehicle(int company, string imei, string plate, string first)
        {
            using (var db = new VelriRexEntities())
            {
                var d = new Driver { CompanyId = company, IMEINumber = imei, VehRegistrationNo = plate, DriverFirstName = first, DriverLastName = "Driver", Status = "A",
                    DOJ = Day, LicExpDate = Day, CreatedAt = Day, ModifiedAt = Day };
                db.Driver.Add(d);
                db.SaveChanges();
                // The generated OID is only filled in once SaveChanges has run.
                return d.OID;
            }
        }

        /// <summary>
        /// Writes a TripStart and a TripEnd with the instants split into Date and TimeOfDay.
        /// Passing started as false writes only the end row, for a trip with no start. Driver 0 is
        /// used where no Driver row exists.
        /// </summary>
        static void Trip(int company, int driver, string imei, DateTime start, DateTime end, double amount, double distance, string duration, long? booking = null, bool started = true)
        {
            using (var db = new VelriRexEntities())
            {
                if (started)
                    db.TripStart.Add(new TripStart { IMEIno = imei, DriverOID = driver, BookingID = booking, Date = start.Date, Time = start.TimeOfDay, companyId = company });
                db.TripEnd.Add(new TripEnd { IMEIno = imei, BookingID = booking, Date = end.Date, Time = end.TimeOfDay, Amount = amount, Distance = distance, Duration = duration, companyId = company });
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Adds a booking whose Distance is half its amount, so an amount of 12.5 gives 6.25, and
        /// returns its generated BookingID.
        /// </summary>
        static long Booking(int company, DateTime at, string status, string from, string customer, double amount, string driver = "Sam")
        {
            using (var db = new VelriRexEntities())
            {
                var b = new AndroidBooking { CompanyId = company, Book_DateTime = at, BookingStatus = status, BookedFrom = from, CustomerName = customer, CustomerNo = "0599",
                    Amount = amount, Distance = amount / 2, Duration = "00:20:00", DriverName = driver, FromPlace = "Square" };
                db.AndroidBooking.Add(b);
                db.SaveChanges();
                return b.BookingID;
            }
        }

        static JArray Rows(string json) { return JArray.Parse(json); }

        /// <summary>
        /// Date-time arguments to the service use "~" as the time separator; Day plus ten hours
        /// becomes "2024-03-04 10~00~00".
        /// </summary>
        static string At(DateTime t) { return t.ToString("yyyy-MM-dd HH~mm~ss"); }

        [Fact]
        public void CollectionChartsSumTripsByHourDayVehicleAndMonth()
        {
            int org = TestData.Organisation(), company = TestData.Company(org), other = TestData.Company(org);
            // The two c1 trips both end in Monday's 10 o'clock hour, so the hourly chart sums them
            // to 25. The c2 trip adds 7 on Tuesday. The 100 on the other company only counts when
            // the company argument is 0.
            Trip(company, 0, "c1", Day.AddHours(10), Day.AddHours(10.5), 20, 5, "00:30:00");
            Trip(company, 0, "c1", Day.AddHours(10.6), Day.AddHours(10.9), 5, 1, "00:18:00");
            Trip(company, 0, "c2", Day.AddDays(1).AddHours(9), Day.AddDays(1).AddHours(9.5), 7, 2, "00:30:00");
            Trip(other, 0, "c3", Day.AddHours(10), Day.AddHours(10.2), 100, 2, "00:12:00");
            // The last argument picks the grouping: "0" by hour, "1" by day name, "2" by week
            // number, "3" by month.
            Func<string, string, int, JArray> chart = (to, status, comp) =>
                Rows(service.GetCollectionDetails(At(Day), to, "0", comp.ToString(), org.ToString(), "0", status));

            var today = chart(At(Day.AddHours(23)), "0", company);
            Assert.Equal(new[] { "10:00|25" }, today.Select(r => r["SectionPart"] + "|" + r["TotalAmount"]));
            var week = chart(At(Day.AddDays(6)), "1", company);
            Assert.Equal(new[] { "Monday|25", "Tuesday|7" }, week.Select(r => r["DayName"] + "|" + r["TotalAmount"]));
            // Company 0 widens the chart to the whole organisation, so Monday appears twice: 25
            // for this company and 100 for the other.
            Assert.Equal(2, chart(At(Day.AddDays(6)), "1", 0).Count(r => (string)r["DayName"] == "Monday"));
            Assert.Equal(new[] { 10, 10 }, chart(At(Day.AddDays(30)), "2", company).Select(r => (int)r["weeknumber"]));
            // Grouping by month still gives two March rows, 25 and 7, rather than one merged 32.
            Assert.Equal(new[] { "March|25", "March|7" }, chart(At(Day.AddMonths(9)), "3", company).Select(r => r["DayName"] + "|" + r["TotalAmount"]));
            // A grouping code outside 0 to 3 returns an empty array.
            Assert.Empty(chart(At(Day.AddDays(6)), "9", company));
        }

        [Fact]
        public void BookingChartsListTheBookingsOfTheCompanyOrOrganisation()
        {
            int org = TestData.Organisation(), company = TestData.Company(org), sibling = TestData.Company(org);
            int stranger = TestData.Company(TestData.Organisation());
            // The booking at 08:30 is expected in the "08:00" section. The sibling shares the
            // organisation, but the stranger's booking belongs to another organisation.
            Booking(company, Day.AddHours(8.5), "Completed", "Tele-Caller", "Ann", 10);
            Booking(company, Day.AddDays(1).AddHours(13), "Cancelled", "Tele-Caller", "Bob", 0);
            Booking(sibling, Day.AddHours(9), "Completed", "Tele-Caller", "Cy", 4);
            Booking(stranger, Day.AddHours(9), "Completed", "Tele-Caller", "Di", 4);
            Func<int, string, JArray> chart = (comp, status) =>
                Rows(service.GetBookingDetailsinchart(At(Day), At(Day.AddDays(6)), "0", comp.ToString(), org.ToString(), "0", status));

            Assert.Equal(new[] { "Completed|08:00", "Cancelled|13:00" }, chart(company, "0").Select(r => r["BookingStatus"] + "|" + r["SectionPart"]));
            Assert.Equal(new[] { "Monday", "Tuesday" }, chart(company, "1").Select(r => (string)r["DayName"]));
            Assert.Equal(new[] { 10, 10 }, chart(company, "2").Select(r => (int)r["weeknumber"]));
            Assert.Equal(new[] { "March", "March" }, chart(company, "3").Select(r => (string)r["DayName"]));
            // Company 0 returns the organisation's three bookings (Ann, Bob, Cy) and leaves out Di
            // from the other organisation.
            Assert.Equal(3, chart(0, "1").Count);
        }

        [Fact]
        public void CollectionReportCountsTripsPerCompanyAndVehicle()
        {
            int org = TestData.Organisation(), company = TestData.Company(org), other = TestData.Company(org);
            string i1 = TestData.Unique("imei"), i2 = TestData.Unique("imei");
            int d1 = Vehicle(company, i1, "P-1", "Ali"), d2 = Vehicle(company, i2, "P-2", "Bea");
            Vehicle(company, TestData.Unique("imei"), "P-3", "Cem");
            long booking = Booking(company, Day.AddHours(9.9), "Completed", "Tele-Caller", "Ann", 12.5);
            Trip(company, d1, i1, Day.AddHours(10), Day.AddHours(11.5), 12.5, 10, "01:30:00", booking);
            Trip(company, d1, i1, Day.AddDays(1).AddHours(10), Day.AddDays(1).AddHours(10.25), 3.25, 2, "00:15:00");
            Trip(company, d2, i2, Day.AddDays(1).AddHours(12), Day.AddDays(1).AddHours(13), 8, 6.5, "01:00:00");
            Trip(other, 0, "o1", Day.AddHours(10), Day.AddHours(11), 50, 1, "01:00:00");
            // This trip falls nine days out, past the period, so its 99 must not reach any total.
            Trip(company, d2, i2, Day.AddDays(9), Day.AddDays(9).AddHours(1), 99, 9, "01:00:00");
            // The end is Tuesday midnight, yet Tuesday's trips are expected in the totals.
            string from = At(Day), to = At(Day.AddDays(1));

            var totals = Rows(service.GetAllCollection(from, to, "0", "0", org.ToString())).ToDictionary(r => (string)r["CompanyName"]);
            Assert.Equal(2, totals.Count);
            // The company's three trips in range sum to 12.5 + 3.25 + 8 = 23.75 and 10 + 2 + 6.5 =
            // 18.50 in distance.
            var mine = totals.Values.Single(r => (string)r["TotalFare"] == "23.75");
            // BookingID reads 1, which matches the single trip in range that carries a booking.
            Assert.Equal(new object[] { 3, 1L, "18.50" }, new object[] { (int)mine["Count"], (long)mine["BookingID"], (string)mine["Distance"] });

            var vehicles = Rows(service.GetAllCollectionDetails(from, to, "0", company.ToString(), org.ToString()));
            // i1 gives 12.5 + 3.25 = 15.75, a distance of 12.00 and 1:30 + 0:15 as "1 : 45".
            // Minutes are not padded, so one hour for i2 shows as "1 : 0". The third vehicle has
            // no trips: zero journeys, blank fare and distance, and "0 : 0". Its random IMEI is
            // blanked in the projection.
            Assert.Equal(new[] { i1 + "|2|15.75|12.00|1 : 45", i2 + "|1|8.00|6.50|1 : 0", "|0|||0 : 0" },
                vehicles.Select(r => (r["IMEINo"].ToString() == i1 || r["IMEINo"].ToString() == i2 ? (string)r["IMEINo"] : "") + "|" + r["TotalNumberOfJourneys"] + "|" + r["TotalFare"] + "|" + r["Distance"] + "|" + r["Duration"]));
        }

        [Fact]
        public void DailyBookingsFiltersDayStatusAndChannel()
        {
            int company = TestData.Company(TestData.Organisation());
            Booking(company, Day.AddHours(8), "Completed", "Tele-Caller", "Ann", 10);
            Booking(company, Day.AddHours(9), "Cancelled", "Tele-Caller", "Bob", 0);
            Booking(company, Day.AddHours(10), "Completed", "customer_app_D", "Cy", 6);
            Booking(company, Day.AddDays(1).AddHours(8), "Completed", "Tele-Caller", "Di", 7);
            Func<string, string, string[]> names = (status, by) =>
                Rows(service.DailyBookings(status, Day.ToString("yyyy-MM-dd"), company.ToString(), by)).Select(r => r["CustomerName"] + ":" + r["Amount"]).ToArray();

            // Di's booking is on the next day and is dropped. The customer_app_D booking comes
            // back with an empty customer name even though it was stored as "Cy".
            Assert.Equal(new[] { "Ann:10", "Bob:0", ":6" }, names("all", "undefined"));
            Assert.Equal(new[] { "Ann:10", ":6" }, names("Completed", "undefined"));
            Assert.Equal(new[] { "Ann:10" }, names("Completed", "Tele-Caller"));
        }

        [Fact]
        public void CompanyAndOfficeBookingReportsNeedTheUsersToken()
        {
            int org = TestData.Organisation(), company = TestData.Company(org), other = TestData.Company(org);
            // User returns the user id as Item1 and the token as Item2.
            var user = TestData.User(1, company, org);
            var outsider = TestData.User(1, other, org);
            Booking(company, Day.AddHours(8), "Completed", "Tele-Caller", "Ann", 10);
            Booking(company, Day.AddDays(1).AddHours(20), "Cancelled", "Tele-Caller", "Bob", 0);
            Booking(company, Day.AddDays(1).AddHours(21), "Completed", "customer_app_D", "Cy", 6);
            Booking(company, Day.AddDays(2), "Completed", "Tele-Caller", "Di", 7);
            // The end is a bare date, and Tuesday's 20:00 and 21:00 bookings are expected, while
            // Wednesday midnight is not.
            string from = At(Day), to = Day.AddDays(1).ToString("yyyy-MM-dd");
            Func<string, string, string[]> daily = (uid, token) =>
                Rows(service.GetCompanyDailyBookings(from, to, company.ToString(), uid, token)).Select(r => r["CustomerName"] + ":" + r["Amount"]).ToArray();
            Func<string, string, string, string[]> office = (status, by, token) =>
                Rows(service.GetTaxiOfficeBookingsReport(status, from, to, company.ToString(), by, user.Item1.ToString(), token)).Select(r => r["CustomerName"] + ":" + r["BookingStatus"]).ToArray();

            Assert.Equal(new[] { "Ann:10", "Bob:0", "Cy:6" }, daily(user.Item1.ToString(), user.Item2));
            Assert.Empty(daily(user.Item1.ToString(), "wrong"));
            // A valid token for a user of another company still returns nothing for this company.
            Assert.Empty(daily(outsider.Item1.ToString(), outsider.Item2));
            // Filtering the channel to Tele-Caller drops Cy. Filtering the status to Completed
            // drops Bob. In this report Cy keeps the name.
            Assert.Equal(new[] { "Ann:Completed", "Bob:Cancelled" }, office("all", "Tele-Caller", user.Item2));
            Assert.Equal(new[] { "Ann:Completed", "Cy:Completed" }, office("Completed", "undefined", user.Item2));
            Assert.Empty(office("all", "undefined", "wrong"));
        }

        [Fact]
        public void AllTripsListsEachTripOfTheVehicleWithItsDriverAndBooking()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var user = TestData.User(1, company, org);
            string imei = TestData.Unique("imei");
            // Both drivers share plate P-1 but have different IMEIs. Trips name the driver through
            // DriverOID, so a trip on Ali's IMEI can show Bea.
            int ali = Vehicle(company, imei, "P-1", "Ali"), bea = Vehicle(company, TestData.Unique("spare"), "P-1", "Bea");
            long booking = Booking(company, Day.AddHours(13.9), "Completed", "Tele-Caller", "Ann", 12.5);
            Trip(company, ali, imei, Day.AddHours(14).AddMinutes(5), Day.AddHours(15).AddMinutes(25), 12.5, 10, "01:20:33", booking);
            Trip(company, bea, imei, Day.AddDays(1).AddHours(9), Day.AddDays(1).AddHours(9.5), 4, 3, "00:30:00");
            // This trip is on another IMEI and is left out of the per-IMEI list, but it is one of
            // the four rows under "all".
            Trip(company, bea, TestData.Unique("imei"), Day.AddDays(1).AddHours(9), Day.AddDays(1).AddHours(9.5), 40, 30, "00:30:00");
            // This trip has no start row and no booking. Its row still has an 11:00 AM start, but
            // no driver or customer name.
            Trip(company, bea, imei, Day.AddDays(1).AddHours(11), Day.AddDays(1).AddHours(11.75), 6, 5, "00:45:00", null, false);
            Func<string, string, JArray> trips = (token, vehicle) =>
                Rows(service.GetAllTrips(user.Item1.ToString(), token, At(Day), At(Day.AddDays(1).AddHours(23)), vehicle, company.ToString()));

            var rows = trips(user.Item2, imei);
            // Times show as 12-hour with AM/PM, and the duration "01:20:33" loses its seconds to
            // become "01:20". A missing booking shows as 0, and fares have two decimals.
            Assert.Equal(new[] { booking + "|Ali Driver|Ann|02:05 PM|03:25 PM|01:20|12.50", "0|Bea Driver||09:00 AM|09:30 AM|00:30|4.00", "0|||11:00 AM|11:45 AM|00:45|6.00" },
                rows.Select(r => r["BookingID"] + "|" + r["DriverName"] + "|" + r["CustomerName"] + "|" + r["TripStartTime"] + "|" + r["TripEndTime"] + "|" + r["Duration"] + "|" + r["TotalFare"]));
            Assert.Equal(4, trips(user.Item2, "all").Count);
            Assert.Empty(trips("wrong", imei));
        }

        [Fact]
        public void RoutesFollowTheDriverOverThePeriodAndTheBooking()
        {
            int company = TestData.Company(TestData.Organisation());
            int driver = Vehicle(company, TestData.Unique("imei"), "P-1", "Ali"), other = Vehicle(company, TestData.Unique("imei"), "P-2", "Bea");
            long booking = Booking(company, Day.AddHours(9), "Completed", "Tele-Caller", "Ann", 5);
            using (var db = new VelriRexEntities())
            {
                // Only the driver, booking, time and latitude vary between points, so each one is
                // identified by its latitude.
                Action<int, long?, DateTime, double> point = (d, b, t, lat) =>
                    db.VehiclesLocations.Add(new VehiclesLocations { DriverOID = d, BookingId = b, VehDatetime = t, PosLatitude = lat, PosLongitude = 35.2, Speed = 40, Direction = 90 });
                // The 9.2 point is added before the 9.1 point, so the order of the results must
                // come from the time, not from the insert order.
                point(driver, booking, Day.AddHours(9.2), 31.2);
                point(driver, booking, Day.AddHours(9.1), 31.1);
                point(driver, null, Day.AddDays(1).AddHours(7), 31.3);
                point(driver, null, Day.AddDays(3), 31.4);
                point(other, null, Day.AddHours(9.3), 32.0);
                db.SaveChanges();
            }
            // The bare end date takes in Tuesday 07:00 but not the point on day 3, and the other
            // driver's point is left out.
            var daily = Rows(service.GetDriverDailyRoute(driver.ToString(), At(Day), Day.AddDays(1).ToString("yyyy-MM-dd")));
            Assert.Equal(new[] { 31.1, 31.2, 31.3 }, daily.Select(r => (double)r["PosLatitude"]));
            // Only the two points tagged with the booking form its route, in time order.
            var route = Rows(service.GetBookingRoute(booking.ToString()));
            Assert.Equal(new[] { 31.1, 31.2 }, route.Select(r => (double)r["PosLatitude"]));
            Assert.Empty(Rows(service.GetBookingRoute("-1")));
        }
    }
}
