/*
 * Exercises the lookup services: landmark masters and places, regions, cities, ministry tariffs,
 * car makes and models, governorates and their cities, and colours and years. Most tests create
 * uniquely named rows, call the service, and parse its JSON replies with the List helper. Some
 * tests go straight to VelriRexEntities, either to seed rows the service only reads or to check
 * stored values the replies do not show. Access-checked calls are tried first with a wrong token,
 * expecting "access_denied", and then with a token from TestData.User.
 */
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Landmark masters and places, regions, cities, ministry tariffs, car makes, governorates and
    /// vehicle lookups, through ManagmentServices.
    /// </summary>
    public class SetupLookupTests
    {
        readonly ManagmentServices service = new ManagmentServices();

        /// <summary>
        /// Parses a service reply as a JSON array; a reply such as "access_denied", which is not a
        /// JSON array, makes it throw, so a refused call fails the test here.
        /// </summary>
        static JArray List(string json)
        {
            return JArray.Parse(json);
        }

        [Fact]
        public void LandmarkMasterIsCreatedRenamedAndDeactivated()
        {
            string type = TestData.Unique("hospital");
            // The reply is a JSON-encoded string of the form "OID~TYPENAME", which is why it is
            // deserialized before being split on '~'.
            string created = JsonConvert.DeserializeObject<string>(service.CreateMasterLandmark(new PlaceObject { TypeName = type, CompanyOID = 4 }));
            int oid = int.Parse(created.Split('~')[0]);
            // The type name comes back upper-cased, so "hospital123" is expected as
            // "123~HOSPITAL123" when the new OID is 123.
            Assert.Equal(oid + "~" + type.ToUpper(), created);
            Assert.Equal("1", service.UpdateLandmarkMaster(new PlaceObject { OID = oid, TypeName = type + "x", CompanyOID = 4 }));
            Assert.Equal("1", service.DeleteLandmarkMaster(oid.ToString()));
            using (var db = new VelriRexEntities())
            {
                LandmarkMaster master = db.LandmarkMaster.Single(m => m.OID == oid);
                // The stored name is upper-cased on update as well as on create.
                Assert.Equal((type + "x").ToUpper(), master.TypeName);
                Assert.Equal("I", master.Status);
            }
        }

        [Fact]
        public void PlaceIsFoundInItsOrganisationUntilDeleted()
        {
            int org = TestData.Organisation();
            string name = TestData.Unique("mall");
            long oid;
            // The place is inserted directly, and its OID is only filled in by SaveChanges, so it
            // is read after that call.
            using (var db = new VelriRexEntities())
            {
                var place = new Landmark { PlaceName = name, OrganzId = org, Status = "A", Lat = "24.7", Lng = "46.6" };
                db.Landmark.Add(place);
                db.SaveChanges();
                oid = place.OID;
            }
            Assert.Equal("1", service.checkPlaceCompanyExists(org.ToString(), name));
            // The same place name under another organisation id must not be found, so the check is
            // scoped by organisation.
            Assert.Equal("0", service.checkPlaceCompanyExists((org + 1).ToString(), name));
            Assert.Equal("1", service.DeletePlaceDetail(oid.ToString()));
            // After DeletePlaceDetail, the place no longer counts as existing.
            Assert.Equal("0", service.checkPlaceCompanyExists(org.ToString(), name));
        }

        [Fact]
        public void RegionsAreSavedModifiedListedAndDeleted()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var region = new RegionObject { RegionName = "North", CenterLat = 24.8, CenterLong = 46.6, radius = 3.5, companyId = company, OrgOID = org };
            Assert.Equal("1", service.SaveRegion(region));
            region.RegionName = "South";
            // Reusing the same object with a new name must add a second region rather than change
            // the first, as the listing below expects both.
            service.SaveRegion(region);
            JArray regions = List(service.GetRegion(company.ToString()));
            // Region names come back lower-cased; the list is sorted here because no order of
            // GetRegion is asserted.
            Assert.Equal(new[] { "north", "south" }, regions.Select(r => (string)r["RegionName"]).OrderBy(n => n));
            long north = regions.Single(r => (string)r["RegionName"] == "north").Value<long>("OID");

            // ModifyRegion replies with the region's OID on success.
            Assert.Equal(north.ToString(), service.ModifyRegion(new RegionObject { OID = north, RegionName = "Centre", CenterLat = 24.7, CenterLong = 46.7, radius = 5 }));
            // An OID that matches no region makes ModifyRegion reply "0".
            Assert.Equal("0", service.ModifyRegion(new RegionObject { OID = int.MaxValue, RegionName = "none" }));
            Assert.Equal("1", service.DeleteRegion(regions.Single(r => (string)r["RegionName"] == "south").Value<long>("OID").ToString()));

            // GetallRegions is filtered by company and organisation; after one delete and one
            // rename, exactly one region must be left.
            JToken left = List(service.GetallRegions(company.ToString(), org.ToString())).Single();
            Assert.Equal("centre", (string)left["RegionName"]);
            // The modified radius of 5 must be stored, along with the lower-cased new name.
            Assert.Equal(5.0, (double)left["radius"]);
            // The same company under another organisation id must list nothing.
            Assert.Empty(List(service.GetallRegions(company.ToString(), (org + 1).ToString())));
        }

        [Fact]
        public void CityIsCreatedUpdatedAndDeactivated()
        {
            int org = TestData.Organisation();
            // Unlike CreateMaster, CreateCity replies with the bare OID, not a JSON-encoded
            // string.
            int oid = int.Parse(service.CreateCity(new CityObject { CityName = "Riyadh", OrgId = org, Lat = 24.7, Lng = 46.7 }));
            // Lat is left unset in this update, and the read-back below expects Lat to be null, so
            // the update overwrites fields that are not given.
            Assert.Equal("1", service.UpdateCity(new CityObject { OID = oid, CityName = "Riyadh City", OrgId = org }));
            Assert.Equal("1", service.DeleteCity(oid.ToString()));
            using (var db = new VelriRexEntities())
            {
                City city = db.City.Single(c => c.OID == oid);
                Assert.Equal("Riyadh City", city.CityName);
                Assert.Null(city.Lat);
                Assert.Equal("I", city.status);
            }
        }

        [Fact]
        public void TariffsNeedAnAdminAndComeBackInTheUnitsTheyWereGivenIn()
        {
            // A role with OrderId 6 is accepted by the tariff calls, while one with OrderId 5 is
            // refused for both adding and listing.
            var admin = TestData.User(6);
            var subAdmin = TestData.User(5);
            int district = TestData.District();
            var tariff = new MinistryTariffObject
            {
                TariffName = TestData.Unique("sedan"), District_OID = district, ServiceType = 2, Currency_OID = 1, StartCharge_Day = 5, StartCharge_Night = 6,
                MinCharge_Day = 10, DistanceCharge_Day = 1.5f, DistanceCharge_Night = 2, WaitingCharge_Day = 36, WaitingCharge_Night = 72, Tax = 15,
                ModifiedBy = subAdmin.Item1, TokenID = subAdmin.Item2
            };
            Assert.Equal("access_denied", service.AddTarrif(tariff));
            Assert.Equal("access_denied", service.GetTariffList(subAdmin.Item1.ToString(), district.ToString(), subAdmin.Item2));
            tariff.ModifiedBy = admin.Item1;
            tariff.TokenID = admin.Item2;
            // Success comes back JSON-quoted, so the literal includes the quotes.
            Assert.Equal("\"success\"", service.AddTarrif(tariff));

            JToken listed = List(service.GetTariffList(admin.Item1.ToString(), district.ToString(), admin.Item2)).Single();
            Assert.Equal(tariff.TariffName, (string)listed["TariffName"]);
            // 1.5f is exact in float, so comparing it with the double 1.5 holds after the round
            // trip.
            Assert.Equal(1.5, (double)listed["DistanceCharge_Day"]);
            Assert.Equal(72.0, (double)listed["WaitingCharge_Night"]);
            Assert.Equal(15.0, (double)listed["Tax"]);

            tariff.OID = (int)listed["OID"];
            tariff.DistanceCharge_Day = 3;
            Assert.Equal("\"success\"", service.UpdateTarrif(tariff));
            // The changed day distance charge must list back as 3, the unit it was given in.
            Assert.Equal(3.0, (double)List(service.GetTariffList(admin.Item1.ToString(), district.ToString(), admin.Item2)).Single()["DistanceCharge_Day"]);
            using (var db = new VelriRexEntities())
                Assert.Equal(0.3, db.Ministry_Tariff.Single(t => t.OID == tariff.OID).DistanceCycleChargeDay);
            tariff.OID = int.MaxValue;
            // An update for an OID with no tariff replies with a JSON-quoted "failed".
            Assert.Equal("\"failed\"", service.UpdateTarrif(tariff));
        }

        [Fact]
        public void CarMakeGoesWithItsLastModel()
        {
            var user = TestData.User(0);
            string id = user.Item1.ToString(), token = user.Item2, make = TestData.Unique("make");
            Assert.Equal("access_denied", service.AddMake(new CarMake { Name = make, ModifiedBy = user.Item1, TokenID = "wrong" }));
            Assert.Equal("access_denied", service.GetMakes(id, "wrong"));
            Assert.Equal("\"success\"", service.AddMake(new CarMake { Name = make, ModifiedBy = user.Item1, TokenID = token }));
            // GetMakes lists every make, so the new one is found by its unique name.
            int makeOid = List(service.GetMakes(id, token)).Single(m => (string)m["Name"] == make).Value<int>("OID");
            service.AddModel(new CarModel { Name = "Camry", Make = makeOid, ModifiedBy = user.Item1, TokenID = token });
            service.AddModel(new CarModel { Name = "Corolla", Make = makeOid, ModifiedBy = user.Item1, TokenID = token });

            JArray models = List(service.GetModels(makeOid.ToString(), id, token));
            // The two models must come back in exactly this order, Corolla before Camry.
            Assert.Equal(new[] { "Corolla", "Camry" }, models.Select(m => (string)m["Name"]));
            // Looking up models by the make's name must give the same JSON as looking them up by
            // its OID.
            Assert.Equal(models.ToString(), List(service.GetModelsByName(make, id, token)).ToString());

            // "2" means a model was deleted and its make still has other models, so the make stays
            // listed.
            Assert.Equal("\"2\"", service.DeleteCarModel(models[0]["OID"].ToString(), id, token));
            Assert.Contains(List(service.GetMakes(id, token)), m => (string)m["Name"] == make);
            // "1" means the make's last model was deleted, and the make is then removed along with
            // it.
            Assert.Equal("\"1\"", service.DeleteCarModel(models[1]["OID"].ToString(), id, token));
            Assert.DoesNotContain(List(service.GetMakes(id, token)), m => (string)m["Name"] == make);
            // Deleting a model that is already gone replies "0".
            Assert.Equal("\"0\"", service.DeleteCarModel(models[1]["OID"].ToString(), id, token));
        }

        [Fact]
        public void GovernorateGoesWithItsLastCity()
        {
            var user = TestData.User(0);
            string id = user.Item1.ToString(), token = user.Item2, name = TestData.Unique("governorate");
            Assert.Equal("access_denied", service.AddGovernorate(new GovernorateModel { Name = name, ModifiedBy = user.Item1, TokenID = "wrong" }));
            Assert.Equal("\"success\"", service.AddGovernorate(new GovernorateModel { Name = name, ModifiedBy = user.Item1, TokenID = token }));
            int governorate = List(service.GetGovernorates(id, token)).Single(g => (string)g["Name"] == name).Value<int>("OID");
            service.AddGovernorateCity(new CityModel { Name = "Kharj", Governorate = governorate, ModifiedBy = user.Item1, TokenID = token });
            service.AddGovernorateCity(new CityModel { Name = "Diriyah", Governorate = governorate, ModifiedBy = user.Item1, TokenID = token });

            JArray cities = List(service.GetGovernorateCities(governorate.ToString(), id, token));
            // Cities must come back in exactly this order, Diriyah before Kharj.
            Assert.Equal(new[] { "Diriyah", "Kharj" }, cities.Select(c => (string)c["Name"]));
            Assert.Equal(cities.ToString(), List(service.GetGovernorateCitiesByName(name, id, token)).ToString());
            // The city listing is access-checked as well, and a wrong token is refused.
            Assert.Equal("access_denied", service.GetGovernorateCities(governorate.ToString(), id, "wrong"));

            // The same reply codes apply as for car models: "2" for a city deleted with others
            // left, "1" for the last city, after which the governorate goes, and "0" for a city
            // already gone.
            Assert.Equal("\"2\"", service.DeleteGovernorateCity(cities[0]["OID"].ToString(), id, token));
            Assert.Equal("\"1\"", service.DeleteGovernorateCity(cities[1]["OID"].ToString(), id, token));
            Assert.DoesNotContain(List(service.GetGovernorates(id, token)), g => (string)g["Name"] == name);
            Assert.Equal("\"0\"", service.DeleteGovernorateCity(cities[1]["OID"].ToString(), id, token));
        }

        [Fact]
        public void ColoursAndYearsAreListedByName()
        {
            var user = TestData.User(0);
            // The year is a unique string such as "20" followed by a counter, so it cannot clash
            // with existing years.
            string id = user.Item1.ToString(), colour = TestData.Unique("white"), year = TestData.Unique("20");
            using (var db = new VelriRexEntities())
            {
                // Colours and years are seeded directly, since only their listing goes through the
                // service.
                db.car_colors.Add(new car_colors { name = colour });
                db.car_years.Add(new car_years { name = year });
                db.SaveChanges();
            }
            // The listing replies use the field names "color" and "year", not the "name" column
            // used when inserting.
            Assert.Contains(List(service.GetColors(id, user.Item2)), c => (string)c["color"] == colour);
            Assert.Contains(List(service.GetYears(id, user.Item2)), y => (string)y["year"] == year);
            Assert.Equal("access_denied", service.GetColors(id, "wrong"));
        }
    }
}
