/*
 * Exercises the setup services for masters, organisations, call-taxi companies and groups. Each
 * test builds its own rows through TestData, drives a create, change and remove sequence on one
 * shared ManagmentServices instance, and then checks the result either through the service's own
 * replies or by reading the row back with VelriRexEntities. Removal is checked as a status flip to
 * "I" rather than a missing row.
 */
using System.Linq;
using Newtonsoft.Json;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Masters, organisations, call-taxi companies and groups, through ManagmentServices.
    /// </summary>
    public class SetupJobsTests
    {
        /// <summary>
        /// Each xUnit test gets a fresh class instance, so every test also gets its own service
        /// object.
        /// </summary>
        readonly ManagmentServices service = new ManagmentServices();

        [Fact]
        public void MastersAreCreatedRenamedAndDeactivated()
        {
            string name = TestData.Unique("city");
            // CreateMaster replies with a JSON-encoded string holding the new OID, so the reply is
            // deserialized first and then parsed.
            int oid = int.Parse(JsonConvert.DeserializeObject<string>(service.CreateMaster(new MasterObject { TableName = "City", CityName = name })));
            service.UpdateMaster(new MasterObject { TableName = "City", OID = oid, CityName = name + "x" });
            // A reply of "0" here still goes with a kept row, which the block below reads back to
            // prove the rename and the deactivation.
            Assert.Equal("0", service.DeleteMaster("City", oid.ToString()));
            using (var db = new VelriRexEntities())
            {
                City city = db.City.Single(c => c.OID == oid);
                Assert.Equal(name + "x", city.CityName);
                Assert.Equal("I", city.status);
            }
        }

        [Fact]
        public void OrganisationIsModifiedAndSelected()
        {
            int org = TestData.Organisation();
            service.ModifyOrganization(new OrganizationObject { OID = org, OrganisationName = "renamed", CompanyCode = "RC" });
            dynamic selected = JsonConvert.DeserializeObject(service.SelectOrganisation(org.ToString()));
            Assert.Equal("renamed", (string)selected.OrganisationName);
            Assert.Equal("RC", (string)selected.CompanyCode);
        }

        [Fact]
        public void CompanyIsAddedCheckedAndDeletedBehindTheAccessCheck()
        {
            int org = TestData.Organisation();
            var user = TestData.User(3);
            string name = TestData.Unique("Cab Co");
            var company = new CallTaxiCompanyObject { CompanyName = name, OrganisationOID = org, CreatedBy = user.Item1, TokenID = "wrong" };
            // A token that does not match the user's login must be refused before anything is
            // written.
            Assert.Equal("access_denied", service.AddCallTaxiCompany(company));
            company.TokenID = user.Item2;
            long oid = long.Parse(service.AddCallTaxiCompany(company));
            // Passing the name with spaces removed and upper-cased still reports "1", so the check
            // is expected to ignore spaces and case; "0" as the last argument means no company is
            // being edited.
            Assert.Equal("1", service.checkCompayNameExists(name.Replace(" ", "").ToUpper(), org.ToString(), "0"));
            Assert.Equal("0", service.checkCompayNameExists(name, org.ToString(), oid.ToString())); // an edit keeps its own name
            // A successful delete replies with the deleted company's OID.
            Assert.Equal(oid.ToString(), service.DeleteCallTaxiCompany(oid.ToString(), user.Item1.ToString(), user.Item2));
            // Once deleted, the name no longer counts as taken in that organisation.
            Assert.Equal("0", service.checkCompayNameExists(name, org.ToString(), "0"));
        }

        [Fact]
        public void GroupIsCreatedFoundModifiedAndDeleted()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            string name = TestData.Unique("group");
            int oid = int.Parse(service.Creategroup(new GroupObject { GroupName = name, companyId = company }));
            Assert.Equal("true", service.isGroupExist(name, company.ToString(), org.ToString()));
            // The same name and company under another organisation id must not be reported, so the
            // check is scoped by organisation.
            Assert.Equal("false", service.isGroupExist(name, company.ToString(), (org + 1).ToString()));
            service.ModifyGroup(new GroupObject { OID = oid, GroupName = name + "x", companyId = company });
            Assert.Equal(oid.ToString(), service.Deletegroup(oid.ToString()));
            // The renamed group must still exist after Deletegroup, with status "I", which proves
            // both the modify and the soft delete.
            using (var db = new VelriRexEntities())
                Assert.Equal("I", db.Groups.Single(g => g.OID == oid && g.GroupName == name + "x").Status);
        }
    }
}
