/*
 * Creates the rows tests need in the test database and hands back their keys: unique names,
 * districts, organisations, companies, and users with a login token. Every helper opens its own
 * VelriRexEntities context, saves, and returns the OID that SaveChanges generated, so callers can
 * pass the keys to later helpers such as Company(organisationId).
 */
using System;
using System.Threading;
using TaxiServiceNS;

namespace Tests
{
    /// <summary>
    /// Rows that a test makes for itself in the database that test.sh creates.
    /// </summary>
    public static class TestData
    {
        /// <summary>
        /// Seeded from the low 20 bits of the tick count (0 to 1048575), so repeated runs against
        /// the same database are likely to start at different numbers.
        /// </summary>
        static int sequence = Environment.TickCount & 0xFFFFF;

        public static string Unique(string prefix)
        {
            // Interlocked keeps numbers distinct when test classes run in parallel; for example,
            // "city" becomes "city123457" if the counter was 123456.
            return prefix + Interlocked.Increment(ref sequence);
        }

        /// <summary>
        /// A district with every column that GetCities reads, far from the points the tests use.
        /// </summary>
        public static int District(bool active = true)
        {
            // The square near (-60, -60) lies away from the shapes and points that SpatialTests
            // uses.
            using (var db = new VelriRexEntities())
            {
                var district = new Districts
                {
                    DistrictName = Unique("district"), Is_Active = active, SearchDistance = 1, Points = 0, PointCoversionRate = 0, PointsBonusPerUnit = 0,
                    DriverPoints = 0, DriverPointCoversionRate = 0, DriverPointsBonusPerUnit = 0,
                    GeoLocation = System.Data.Entity.Spatial.DbGeometry.FromText("POLYGON((-60 -60, -59.9 -60, -59.9 -59.9, -60 -59.9, -60 -60))", 4326)
                };
                db.Districts.Add(district);
                db.SaveChanges();
                return district.OID;
            }
        }

        public static int Organisation()
        {
            using (var db = new VelriRexEntities())
            {
                // The organisation is created active ("A").
                var org = new Organisation { OrganisationName = Unique("org"), Status = "A" };
                db.Organisation.Add(org);
                db.SaveChanges();
                return org.OID;
            }
        }

        public static int Company(int organisationId)
        {
            using (var db = new VelriRexEntities())
            {
                // The company is created active ("A") under the given organisation.
                var company = new CallTaxiCompany { CompanyName = Unique("company"), status = "A", OrganisationOID = organisationId };
                db.CallTaxiCompany.Add(company);
                db.SaveChanges();
                return company.OID;
            }
        }

        /// <summary>
        /// An active back-office user whose role has this OrderId, with an active login; returns
        /// the user's OID and the login's token.
        /// </summary>
        public static Tuple<int, string> User(int roleOrder, int? companyId = null, int organisationId = 0)
        {
            using (var db = new VelriRexEntities())
            {
                // Each call makes a new role with a unique name, so users never share a role.
                var role = new RoleType { RoleType1 = Unique("role"), OrderId = roleOrder, Status = "A" };
                db.RoleTypes.Add(role);
                // The role must be saved first so that role.OID is set before the user refers to
                // it.
                db.SaveChanges();
                var user = new User
                {
                    RoleOID = role.OID, CompanyId = companyId, OrganizationOID = organisationId, DisplayName = Unique("user"), Status = "A",
                    CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now
                };
                db.User.Add(user);
                // The user must likewise be saved first so that the login can take user.OID.
                db.SaveChanges();
                var login = new Login
                {
                    UserOID = user.OID, UserName = Unique("login"), Password = "secret", TokenID = Guid.NewGuid().ToString(), Status = "A",
                    CompanyId = companyId, OrganizationOID = organisationId, CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now
                };
                db.Login.Add(login);
                db.SaveChanges();
                return Tuple.Create(user.OID, login.TokenID);
            }
        }
    }
}
