/*
 * Exercises districts, which the service calls cities, and app saved locations, both stored as
 * PostGIS geometry, through ManagmentServices. Square builds WKT polygons, and each test places
 * its polygons and points in its own area of the map. City and District build service input or
 * table rows. The tests check round-tripped WKT, the stored SRID, role and token refusals, and how
 * district access scopes listings. They also check how landmarks are assigned to a district and
 * searched by distance.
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
    /// Districts / service cities (polygons) and app saved locations, through ManagmentServices on PostGIS.
    /// Each test works in its own patch of the map, so districts and locations of other tests stay out of its way.
    /// </summary>
    public class SpatialTests
    {
        readonly ManagmentServices service = new ManagmentServices();

        /// <summary>
        /// Builds a closed WKT square ring from its south-west corner; for example, Square(10, 10,
        /// 0.5) gives POLYGON((10 10, 10.5 10, 10.5 10.5, 10 10.5, 10 10)). Invariant formatting
        /// keeps '.' as the decimal separator whatever the machine's culture is.
        /// </summary>
        static string Square(double lng, double lat, double size)
        {
            return FormattableString.Invariant($"POLYGON(({lng} {lat}, {lng + size} {lat}, {lng + size} {lat + size}, {lng} {lat + size}, {lng} {lat}))");
        }

        /// <summary>
        /// Fills every point setting with fixed values, so a read-back can compare them, and takes
        /// the caller's id and token from the tuple TestData.User returns.
        /// </summary>
        static DistrictObj City(string name, string wkt, Tuple<int, string> user)
        {
            return new DistrictObj
            {
                CityName = name, geom = wkt, SearchDistance = 3.5, CustomerPoints = 10, CustomerPointsConversionRate = 2, CustomerPointsPerUnit = 1,
                DriverPoints = 5, DriverPointsConversionRate = 3, DriverPointsPerUnit = 1, ModifiedBy = user.Item1, TokenID = user.Item2
            };
        }

        static JObject CityIn(string citiesJson, string name)
        {
            // Single throws if the name is missing or repeated, which unique names prevent unless
            // the service lost or duplicated the city.
            return JArray.Parse(citiesJson).Cast<JObject>().Single(c => (string)c["CityName"] == name);
        }

        [Fact]
        public void CityIsAddedListedWithItsAreaAndUpdated()
        {
            var admin = TestData.User(6);
            string name = TestData.Unique("city");
            Assert.Equal("\"success\"", service.AddCityDtls(City(name, Square(10, 10, 0.5), admin)));
            JObject city = CityIn(service.GetCities(admin.Item1.ToString(), admin.Item2), name);
            // The service returns the polygon as WKT with a space after POLYGON and no space
            // inside the parentheses.
            Assert.Equal("POLYGON ((10 10, 10.5 10, 10.5 10.5, 10 10.5, 10 10))", (string)city["geom"]);
            Assert.Equal(2, (int)city["CustomerPointsConversionRate"]);

            var changed = City(name + "x", Square(11, 11, 1), admin);
            changed.OID = (int)city["OID"];
            changed.DriverPoints = 7;
            Assert.Equal("\"success\"", service.UpdateCityDtls(changed));
            city = CityIn(service.GetCities(admin.Item1.ToString(), admin.Item2), name + "x");
            Assert.Equal("POLYGON ((11 11, 12 11, 12 12, 11 12, 11 11))", (string)city["geom"]);
            Assert.Equal(7, (int)city["DriverPoints"]);
            // The stored geometry must use SRID 4326.
            using (var db = new VelriRexEntities())
                Assert.Equal(4326, db.Districts.Single(d => d.OID == changed.OID).GeoLocation.CoordinateSystemId);
        }

        [Fact]
        public void CitiesRefuseOtherRolesAndFailOnBadAreasOrMissingCities()
        {
            var admin = TestData.User(6);
            var subAdmin = TestData.User(5);
            Assert.Equal("access_denied", service.GetCities(subAdmin.Item1.ToString(), subAdmin.Item2));
            Assert.Equal("access_denied", service.AddCityDtls(City("x", Square(0, 0, 1), subAdmin)));
            // Even an admin's user id is refused when the token does not match.
            Assert.Equal("access_denied", service.UpdateCityDtls(City("x", Square(0, 0, 1), Tuple.Create(admin.Item1, "wrong"))));

            // Malformed WKT makes the add reply a JSON-quoted "failed" rather than throw.
            Assert.Equal("\"failed\"", service.AddCityDtls(City(TestData.Unique("city"), "POLYGON((1 2, 3", admin)));
            var missing = City("x", Square(0, 0, 1), admin);
            missing.OID = int.MaxValue;
            // An update of a missing district replies "failed: " followed by further text, so only
            // the prefix is checked.
            Assert.StartsWith("\"failed: ", service.UpdateCityDtls(missing));
        }

        [Fact]
        public void DistrictListHoldsActiveDistrictsInTheUsersScope()
        {
            var manager = TestData.User(3);
            // The two districts sit in separate squares at longitudes 20 and 22, away from the
            // other tests' shapes.
            int first = District(TestData.Unique("A district"), Square(20, 20, 1), true);
            int inactive = District(TestData.Unique("B district"), Square(22, 20, 1), false);
            // A role with OrderId 3 that has no management_user_access rows sees active districts
            // and not inactive ones.
            int[] listed = JArray.Parse(service.GetDistrictList(manager.Item1.ToString(), manager.Item2)).Select(d => (int)d["OID"]).ToArray();
            Assert.Contains(first, listed);
            Assert.DoesNotContain(inactive, listed);

            using (var db = new VelriRexEntities())
            {
                db.management_user_access.Add(new management_user_access { userid = manager.Item1, district = first });
                db.SaveChanges();
            }
            // Once the user has an access row, the list holds only that district.
            Assert.Equal(new[] { first }, JArray.Parse(service.GetDistrictList(manager.Item1.ToString(), manager.Item2)).Select(d => (int)d["OID"]));
            Assert.Equal("access_denied", service.GetDistrictList(manager.Item1.ToString(), "wrong"));
        }

        /// <summary>
        /// Inserts a district directly, with SRID 4326 geometry and zero point settings, and
        /// returns the OID that SaveChanges assigned.
        /// </summary>
        static int District(string name, string wkt, bool active)
        {
            using (var db = new VelriRexEntities())
            {
                var d = new Districts
                {
                    DistrictName = name, Is_Active = active, GeoLocation = System.Data.Entity.Spatial.DbGeometry.FromText(wkt, 4326), SearchDistance = 1,
                    Points = 0, PointCoversionRate = 0, PointsBonusPerUnit = 0, DriverPoints = 0, DriverPointCoversionRate = 0, DriverPointsBonusPerUnit = 0
                };
                db.Districts.Add(d);
                db.SaveChanges();
                return d.OID;
            }
        }

        [Fact]
        public void LandmarksGetTheirDistrictAndAreFoundNearestFirstWithin5Km()
        {
            var appUser = TestData.User(2);
            // The district covers longitude and latitude from 30 to 30.05.
            int district = District(TestData.Unique("district"), Square(30, 30, 0.05), true);
            LandmarkObject At(double lng, double lat, string name) =>
                new LandmarkObject { userid = appUser.Item1, tokenid = appUser.Item2, lng = lng, lat = lat, name = name, street = "st", area = "ar" };

            // AddLandmark replies with the new location's id as a plain number.
            int inside = int.Parse(service.AddLandmark(At(30.02, 30.02, "inside")));
            int outside = int.Parse(service.AddLandmark(At(30.06, 30.02, "outside")));   // past the district's eastern edge
            int far = int.Parse(service.AddLandmark(At(30.12, 30.02, "far")));
            using (var db = new VelriRexEntities())
            {
                Assert.Equal(district, db.app_location_address.Single(l => l.oid == inside).DistrictOID);
                // A location that falls in no district is stored with DistrictOID 0.
                Assert.Equal(0, db.app_location_address.Single(l => l.oid == outside).DistrictOID);
            }

            // From (30.065, 30.02): outside ~0.5 km, inside ~4.3 km, far ~5.3 km away.
            var found = JArray.Parse(service.GetLandmarks(At(30.065, 30.02, null)));
            // Results must be ordered nearest first, and "far", at about 5.3 km, must be left out,
            // as the test's name puts the limit at 5 km.
            Assert.Equal(new[] { outside, inside }, found.Select(l => (int)l["id"]));
            // The address joins street and area with a comma.
            Assert.Equal("st,ar", (string)found[0]["address"]);

            // DeleteLandmark replies with the deleted id, and the location must then drop out of
            // the search.
            Assert.Equal(inside.ToString(), service.DeleteLandmark(new LandmarkObject { id = inside, userid = appUser.Item1, tokenid = appUser.Item2 }));
            Assert.Equal(new[] { outside }, JArray.Parse(service.GetLandmarks(At(30.065, 30.02, null))).Select(l => (int)l["id"]));
        }

        [Fact]
        public void LandmarksRefuseAWrongTokenAndAMissingLandmark()
        {
            var appUser = TestData.User(2);
            var wrong = new LandmarkObject { userid = appUser.Item1, tokenid = "wrong", lng = 40, lat = 40 };
            Assert.Equal("access_denied", service.AddLandmark(wrong));
            Assert.Equal("access_denied", service.GetLandmarks(wrong));
            Assert.Equal("access_denied", service.DeleteLandmark(wrong));
            // Deleting an id that matches no location throws InvalidOperationException out of the
            // service instead of replying.
            Assert.Throws<InvalidOperationException>(() =>
                service.DeleteLandmark(new LandmarkObject { id = int.MaxValue, userid = appUser.Item1, tokenid = appUser.Item2 }));
        }
    }
}
