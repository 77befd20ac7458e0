/*
 * Exercises the management service's user operations against the database: each test builds its
 * own organisation, company and admin through TestData, calls the service with that admin's user
 * id and token, then reads tables back through fresh VelriRexEntities contexts to check what was
 * written. The helpers create one role per call, create a user through the service and fetch that
 * user's access row, so most tests rely on CreateUser succeeding first. Successful replies are
 * compared as JSON-quoted strings, while access_denied comes back as bare text. The last test
 * walks a table of role orders to check each operation's access threshold.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaxiServiceNS;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Back-office users and logins, and the access check that guards the management operations.
    /// </summary>
    public class UsersTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own service
        /// object.
        /// </summary>
        readonly ManagmentServices service = new ManagmentServices();

        /// <summary>A role with this OrderId; returns its OID.</summary>
        static int Role(int order)
        {
            // Each call inserts a new role with a unique name, so users never share a role row;
            // the tests vary only OrderId.
            using (var db = new VelriRexEntities())
            {
                var role = new RoleType { RoleType1 = TestData.Unique("role"), OrderId = order, Status = "A" };
                db.RoleTypes.Add(role);
                db.SaveChanges();
                return role.OID;
            }
        }

        /// <summary>Creates a user through CreateUser as this admin; returns the new user's OID.</summary>
        int CreateUser(Tuple<int, string> admin, int roleOrder, int company, int org, string userName)
        {
            var user = new UserObject { UserName = userName, Password = "p1", ContactName = "Ann", FirstName = "Ann", LastName = "Lee",
                RoleOID = Role(roleOrder), CompanyId = company, OrgOID = org, CreatedBy = admin.Item1, TokenID = admin.Item2 };
            // The service answers with a JSON-encoded string, hence the escaped quotes. The new
            // OID is then read through the Login row by user name, and Single requires that name
            // to be unique.
            Assert.Equal("\"success\"", service.CreateUser(user));
            using (var db = new VelriRexEntities())
                return db.Login.Single(l => l.UserName == userName).UserOID;
        }

        /// <summary>
        /// Single throws unless the user has exactly one access row, so these asserts also check
        /// that no extra row is left behind.
        /// </summary>
        static management_user_access Access(int userId)
        {
            using (var db = new VelriRexEntities())
                return db.management_user_access.Single(a => a.userid == userId);
        }

        [Fact]
        public void CreateUserMakesUserLoginGroupAndScopeByRole()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var admin = TestData.User(6, company, org);
            string name = TestData.Unique("login");
            // A wrong token paired with a real admin id is rejected with bare access_denied, not a
            // quoted string.
            var denied = new UserObject { UserName = name, CreatedBy = admin.Item1, TokenID = "wrong" };
            Assert.Equal("access_denied", service.CreateUser(denied));

            // Role orders 3 and 5 are contrasted: below, order 3 gets the creating company in its
            // access row while order 5 gets 0.
            int clerk = CreateUser(admin, 3, company, org, name), subAdmin = CreateUser(admin, 5, company, org, TestData.Unique("login"));
            using (var db = new VelriRexEntities())
            {
                User user = db.User.Single(u => u.OID == clerk);
                Assert.Equal(new[] { "Ann", "A", org.ToString() }, new[] { user.DisplayName, user.Status, user.OrganizationOID.ToString() });
                Login login = db.Login.Single(l => l.UserOID == clerk);
                Assert.Equal("p1", login.Password);
                // The stored login token must parse as a GUID.
                Assert.True(Guid.TryParse(login.TokenID, out _));
                // Role order 3 yields active group 7, and Single also requires exactly one active
                // membership.
                Assert.Equal(7, db.Usergroup.Single(g => g.UserOID == clerk && g.Status == "A").GroupOID);
            }
            Assert.Equal(company, Access(clerk).CompanyID);
            Assert.Equal(0, Access(subAdmin).CompanyID);
            // Reusing an existing user name yields quoted -1 instead of success.
            Assert.Equal("\"-1\"", service.CreateUser(new UserObject { UserName = name, CreatedBy = admin.Item1, TokenID = admin.Item2 }));
        }

        [Fact]
        public void ModifyUserReplacesTheAccessRowWhenTheRoleChanges()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var admin = TestData.User(6, company, org);
            string name = TestData.Unique("login");
            int oid = CreateUser(admin, 3, company, org, name);
            // Role(5) moves the user to an order that, as in the create test, carries CompanyID 0;
            // the same object is then reused with Role(2).
            var change = new UserObject { OID = oid, FirstName = "Bo", RoleOID = Role(5), IsLocked = true, CreatedBy = admin.Item1, TokenID = admin.Item2 };
            Assert.Equal("\"success\"", service.ModifyUser(change));
            Assert.Equal(0, Access(oid).CompanyID);
            change.RoleOID = Role(2);
            Assert.Equal("\"success\"", service.ModifyUser(change));
            management_user_access access = Access(oid);
            // After the move to order 2, the access row holds the company again, notes holds the
            // login name and plate_type is "0".
            Assert.Equal(new object[] { company, name, "0" }, new object[] { access.CompanyID, access.notes, access.plate_type });
            using (var db = new VelriRexEntities())
            {
                Assert.Equal("Bo", db.User.Single(u => u.OID == oid).FirstName);
                Assert.True(db.Login.Single(l => l.UserOID == oid).IsLocked);
            }
            // int.MaxValue serves as an OID that no created user has, so ModifyUser must report
            // quoted not_found.
            change.OID = int.MaxValue;
            Assert.Equal("\"not_found\"", service.ModifyUser(change));
        }

        [Fact]
        public void PasswordIsResetAndUpdated()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var admin = TestData.User(6, company, org);
            int oid = CreateUser(admin, 3, company, org, TestData.Unique("login"));
            Assert.Equal("\"success\"", service.ResetPassword(new UserObject { OID = oid, Password = "p2", CreatedBy = admin.Item1, TokenID = admin.Item2 }));
            // ResetPassword on an unknown OID reports not_found rather than throwing.
            Assert.Equal("\"not_found\"", service.ResetPassword(new UserObject { OID = int.MaxValue, CreatedBy = admin.Item1, TokenID = admin.Item2 }));
            using (var db = new VelriRexEntities())
                Assert.Equal("p2", db.Login.Single(l => l.UserOID == oid).Password);
            Assert.Equal("access_denied", service.UpdatePassword(new UserObject { OID = oid, Password = "p3", TokenID = admin.Item2 })); // only the user's own token
            // With the admin's own OID, the reply is that user's Login OID as a JSON string, which
            // is used below to find the row.
            string loginOid = JsonConvert.DeserializeObject<string>(service.UpdatePassword(new UserObject { OID = admin.Item1, Password = "p3", TokenID = admin.Item2 }));
            using (var db = new VelriRexEntities())
            {
                // The clerk keeps p2, so UpdatePassword changed only the caller's login.
                Assert.Equal("p2", db.Login.Single(l => l.UserOID == oid).Password);
                Assert.Equal("p3", db.Login.Single(l => l.OID.ToString() == loginOid && l.UserOID == admin.Item1).Password);
            }
        }

        [Fact]
        public void ProfileIsUpdatedWithinTheUsersOrganisation()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            var admin = TestData.User(6, company, org);
            int oid = CreateUser(admin, 3, company, org, TestData.Unique("login"));
            // The access check here pairs ModifiedBy with the token; OrgOID is the user's own
            // organisation.
            var profile = new UserObject { OID = oid, OrgOID = org, FirstName = "Cy", LastName = "Doe", ContactPhone = "555", ModifiedBy = admin.Item1, TokenID = "wrong" };
            Assert.Equal("access_denied", service.UpdateUserProfile(profile));
            profile.TokenID = admin.Item2;
            // Success echoes the user's OID as a quoted string, for example "42" for OID 42.
            Assert.Equal("\"" + oid + "\"", service.UpdateUserProfile(profile));
            using (var db = new VelriRexEntities())
            {
                User user = db.User.Single(u => u.OID == oid);
                // DisplayName follows the new FirstName, Cy, rather than the earlier Ann.
                Assert.Equal(new[] { "Cy", "Cy", "Doe", "555" }, new[] { user.DisplayName, user.FirstName, user.LastName, user.ContactPhone });
            }
        }

        [Fact]
        public void UsersListShowsActiveCompanyUsersUntilDeleted()
        {
            // A second company in the same organisation holds a user that must not appear in the
            // first company's list.
            int org = TestData.Organisation(), company = TestData.Company(org), other = TestData.Company(org);
            var admin = TestData.User(6, company, org);
            string name = TestData.Unique("login");
            int first = CreateUser(admin, 3, company, org, name), second = CreateUser(admin, 6, company, org, TestData.Unique("login"));
            CreateUser(admin, 3, other, org, TestData.Unique("login"));

            JArray list = JArray.Parse(service.GetUsersList(company.ToString(), admin.Item1.ToString(), admin.Item2));
            // The admin itself is listed alongside both users created in its company (orders 3 and
            // 6). Sorting makes the check independent of reply order.
            Assert.Equal(new[] { admin.Item1, first, second }, list.Select(u => (int)u["OID"]).OrderBy(o => o));
            JToken row = list.Single(u => (int)u["OID"] == first);
            Assert.Equal(name, (string)row["UserName"]);
            // Listed rows carry no password value.
            Assert.Null((string)row["Password"]);

            Assert.Equal("access_denied", service.DeleteUser(first.ToString(), admin.Item1.ToString(), "wrong"));
            int group;
            using (var db = new VelriRexEntities())
                group = db.Usergroup.Single(g => g.UserOID == second).OID;
            // DeleteUser replies with the deleted user's Usergroup OID as unquoted text.
            Assert.Equal(group.ToString(), service.DeleteUser(second.ToString(), admin.Item1.ToString(), admin.Item2));
            using (var db = new VelriRexEntities())
            {
                // Deletion keeps the rows and only sets user, login and group status to I.
                Assert.Equal("I", db.User.Single(u => u.OID == second).Status);
                Assert.Equal("I", db.Login.Single(l => l.UserOID == second).Status);
                Assert.Equal("I", db.Usergroup.Single(g => g.OID == group).Status);
            }
            string token;
            using (var db = new VelriRexEntities())
                token = db.Login.Single(l => l.UserOID == second).TokenID;
            // The deleted user's own token no longer passes the check, even though second had role
            // order 6 like the admin.
            Assert.Equal("access_denied", service.GetUsersList(company.ToString(), second.ToString(), token));
            list = JArray.Parse(service.GetUsersList(company.ToString(), admin.Item1.ToString(), admin.Item2));
            Assert.Equal(new[] { admin.Item1, first }, list.Select(u => (int)u["OID"]).OrderBy(o => o));
        }

        [Fact]
        public void EachAccessLevelAdmitsItsRolesWithTheirOwnTokenOnly()
        {
            int org = TestData.Organisation(), company = TestData.Company(org);
            // Keys are the lowest role order each call admits. Because 4 is absent, the excluded
            // user for key 5 has order 4.
            var calls = new Dictionary<int, Func<int, string, string>>
            {
                [0] = (u, t) => service.GetMakes(u.ToString(), t),
                [1] = (u, t) => service.GetCompanyDrivers(company.ToString(), u.ToString(), t),
                [2] = (u, t) => service.GetLandmarks(new LandmarkObject { userid = u, tokenid = t, lat = 24.7, lng = 46.7 }),
                [3] = (u, t) => service.DeleteCallTaxiCompany(company.ToString(), u.ToString(), t),
                [5] = (u, t) => service.GetDriversExcptionList(u.ToString(), t),
                [6] = (u, t) => service.GetUsersList(company.ToString(), u.ToString(), t),
            };
            // A valid token that belongs to a different user, used to show that the token must
            // match the user id.
            var other = TestData.User(6, company, org);
            foreach (var call in calls)
            {
                var allowed = TestData.User(call.Key, company, org);
                // One order below the threshold, so key 0 uses order -1.
                var excluded = TestData.User(call.Key - 1, company, org);
                Assert.Equal("access_denied", call.Value(allowed.Item1, other.Item2));
                Assert.Equal("access_denied", call.Value(excluded.Item1, excluded.Item2));
                string answer = call.Value(allowed.Item1, allowed.Item2);
                // Accepts either the company id echoed back or any JSON that is not a bare string.
                // A quoted error message fails the assert, and a bare reply such as access_denied
                // makes JToken.Parse throw.
                Assert.True(answer == company.ToString() || JToken.Parse(answer).Type != JTokenType.String, call.Key + ": " + answer);
            }
        }
    }
}
