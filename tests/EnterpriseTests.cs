/*
 * Exercises ManagmentServices against the database. Most calls carry a user id and token from
 * TestData.User, and a wrong token makes the service answer the bare string "access_denied" in
 * place of JSON. Facts insert rows directly through the entity context, then check the listings,
 * the updates, and the JSON-quoted status strings that come back. Customer adds a login row under
 * a given mobile; it is used as a message author and to make a mobile known before admin
 * assignment and password reset.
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
    /// Contact-us inbox, enterprise customers and parcels, through ManagmentServices.
    /// </summary>
    public class EnterpriseTests
    {
        readonly ManagmentServices service = new ManagmentServices();

        /// <summary>
        /// Returns the new login's OID, which SaveChanges fills in.
        /// </summary>
        static long Customer(string mobile)
        {
            using (var db = new VelriRexEntities())
            {
                var customer = new Fresh_CustomerLogin { CustomerName = TestData.Unique("customer"), MobileNo = mobile, Status = "A" };
                db.Fresh_CustomerLogin.Add(customer);
                db.SaveChanges();
                return customer.OID;
            }
        }

        [Fact]
        public void ContactMessagesOfTheUsersDistrictAreListedUntilResolved()
        {
            var user = TestData.User(2);
            long customer = Customer(TestData.Unique("079"));
            using (var db = new VelriRexEntities())
            {
                // The user may see district 7 only; two messages go to district 7 and one to
                // district 8, so two are expected.
                db.management_user_access.Add(new management_user_access { userid = user.Item1, district = 7 });
                foreach (int district in new[] { 7, 7, 8 })
                    db.ContactUs.Add(new ContactUs { CustomerOID = customer, DistrictId = district, CustomerMessage = "late driver", ContactDateTime = DateTime.Now });
                db.SaveChanges();
            }
            // Filtering by this customer leaves out messages from other runs.
            var messages = JArray.Parse(service.GetContactUsList(user.Item1.ToString(), user.Item2)).Where(m => (long)m["CustomerOID"] == customer).ToList();
            Assert.Equal(2, messages.Count);
            Assert.Equal("\"1\"", service.UpdateContactMsgAsResolved((string)messages[0]["OID"]));
            // Resolving one message removes it from the list, leaving one.
            Assert.Single(JArray.Parse(service.GetContactUsList(user.Item1.ToString(), user.Item2)), m => (long)m["CustomerOID"] == customer);
            Assert.Equal("access_denied", service.GetContactUsList(user.Item1.ToString(), "wrong"));
        }

        [Fact]
        public void EnterprisesAreAddedModifiedListedAndGetAdmins()
        {
            var user = TestData.User(3);
            string name = TestData.Unique("enterprise"), mobile = TestData.Unique("078");
            var enterprise = new EnterpriseCustomersObject { CreatedBy = user.Item1, TokenID = user.Item2, EnterpriseName = name, EnterpriseTelephone = mobile };
            Assert.Equal("1", service.AddEnterpriseCustomers(enterprise));
            enterprise.EnterpriseName = name + "b";
            // The same object is added again under a new name, giving a second enterprise.
            service.AddEnterpriseCustomers(enterprise);
            var listed = JArray.Parse(service.GetEnterpriseCustomers(user.Item1.ToString(), user.Item2));
            int id = (int)listed.Single(e => (string)e["EnterpriseName"] == name)["EnterpriseCustomerId"];
            Assert.Contains(listed, e => (string)e["EnterpriseName"] == name + "b");

            enterprise.EnterpriseCustomerId = id;
            enterprise.EnterpriseName = name + "c";
            // The modify call answers with the enterprise id as a bare string.
            Assert.Equal(id.ToString(), service.ModifeyEnterpriseCustomers(enterprise));
            Assert.Contains(JArray.Parse(service.GetEnterpriseCustomers(user.Item1.ToString(), user.Item2)), e => (string)e["EnterpriseName"] == name + "c");

            // Before any login exists with this mobile, the reset answers "notfound" and the
            // assignment answers "0".
            Assert.Equal("\"notfound\"", service.ResetUserPassword(user.Item1.ToString(), user.Item2, mobile, "new"));
            Assert.Equal("\"0\"", service.AssgineEnterpriseAdmin(mobile, id.ToString(), user.Item1.ToString(), user.Item2));
            Customer(mobile);
            Assert.Equal("\"success\"", service.ResetUserPassword(user.Item1.ToString(), user.Item2, mobile, "new"));
            Assert.Equal("\"1\"", service.AssgineEnterpriseAdmin(mobile, id.ToString(), user.Item1.ToString(), user.Item2));
            // Enterprise id "0" answers "-1", even though the mobile is known.
            Assert.Equal("\"-1\"", service.AssgineEnterpriseAdmin(mobile, "0", user.Item1.ToString(), user.Item2));
            Assert.Equal(mobile, (string)JArray.Parse(service.GetEnterpriseAdmin(id.ToString(), user.Item1.ToString(), user.Item2)).Single()["customerMobile"]);
            Assert.Equal("access_denied", service.GetEnterpriseAdmin(id.ToString(), user.Item1.ToString(), "wrong"));
        }

        [Fact]
        public void ParcelsOfADayAreListedUpdatedAndOrdered()
        {
            var user = TestData.User(3);
            string userId = user.Item1.ToString(), token = user.Item2;
            // Masking TickCount to 24 bits gives a non-negative merchant id that differs between
            // runs.
            int merchant = Environment.TickCount & 0xFFFFFF;
            var parcels = new List<Parcels>();
            using (var db = new VelriRexEntities())
            {
                // Two parcels share one day at different hours, and the third falls on the next
                // day.
                foreach (var day in new[] { new DateTime(2026, 3, 1, 9, 0, 0), new DateTime(2026, 3, 1, 17, 0, 0), new DateTime(2026, 3, 2, 9, 0, 0) })
                    parcels.Add(db.Parcels.Add(new Parcels { merchantid = merchant, cityid = 1, price = 10, delivery_status = 1, delivery_date = day }));
                db.SaveChanges();
            }
            var listed = JArray.Parse(service.GetEnterpriseParcels("2026-03-01", merchant.ToString(), "0", "0", userId, token));
            // Ids are compared after a numeric sort, because the service's order is not fixed.
            Assert.Equal(new[] { parcels[0].oid, parcels[1].oid }.Select(o => o.ToString()), listed.Select(p => (string)p["oid"]).OrderBy(o => int.Parse(o)));

            Assert.Equal("\"success\"", service.UpdateParcel(parcels[0].oid.ToString(), "2.5", "3", "31.9", "35.9", userId, token));
            Assert.Equal("\"error\"", service.UpdateParcel("0", "2.5", "3", "31.9", "35.9", userId, token));
            // With "3" and "1" only the updated parcel is expected; its total_price 12.5 is its
            // price 10 plus the 2.5 sent in the update.
            Assert.Equal("12.5", (string)JArray.Parse(service.GetEnterpriseParcels("2026-03-01", merchant.ToString(), "3", "1", userId, token)).Single()["total_price"]);

            // User id "0" with an empty token is refused before any parcel is read or changed.
            Assert.Equal("access_denied", service.GetEnterpriseParcels("2026-03-01", merchant.ToString(), "0", "0", "0", ""));
            Assert.Equal("access_denied", service.UpdateParcel(parcels[1].oid.ToString(), "2.5", "3", "31.9", "35.9", "0", ""));

            service.CreateParcelsOrder(new ParcelOrder { merchantid = merchant, parcels = new List<int> { parcels[1].oid, parcels[2].oid } });
            using (var db = new VelriRexEntities())
                Assert.Equal(new int?[] { 3, 2, 2 }, parcels.Select(p => db.Parcels.Single(x => x.oid == p.oid).delivery_status).ToArray());
        }
    }
}
