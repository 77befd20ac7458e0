/*
 * Tests the wallet, lookup, promotion-code and coupon endpoints of ManagmentServices against the
 * VelriRexEntities database. Each test inserts its own rows through Save, calls the service with a
 * user id and token from TestData.User, and checks the string it returns. Some answers are
 * compared as raw text, such as "\"1\"", "1" or "access_denied"; the rest are parsed with JArray.
 * Wallet and coupon tests also reload rows straight from the database. Tests share only the
 * database and find their rows by the OIDs they just inserted, so older rows in shared tables
 * don't disturb checks built on Single, Contains or DoesNotContain.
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
    /// Driver wallet, customer wallet, wallet lookups, promotion codes and driver coupons, through
    /// ManagmentServices.
    /// </summary>
    public class MoneyTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test gets its own
        /// ManagmentServices.
        /// </summary>
        readonly ManagmentServices service = new ManagmentServices();

        /// <summary>
        /// Inserts the row in a short-lived context and returns the same object; after SaveChanges
        /// the database-generated OID is filled in, and callers read it from the returned row.
        /// </summary>
        static T Save<T>(T row) where T : class
        {
            using (var db = new VelriRexEntities())
            {
                db.Set<T>().Add(row);
                db.SaveChanges();
                return row;
            }
        }

        /// <summary>
        /// The balance becomes Driver_Wallet_Balance, the starting point for the balance and
        /// PreviousBalance figures checked after transactions.
        /// </summary>
        static Driver NewDriver(int company, double balance)
        {
            return Save(new Driver { DriverFirstName = TestData.Unique("driver"), CompanyId = company, Driver_Wallet_Balance = balance, Status = "A", Push_Token = "push",
                DOJ = DateTime.Now, LicExpDate = DateTime.Now, CreatedAt = DateTime.Now, ModifiedAt = DateTime.Now });
        }

        /// <summary>
        /// The sign decides whether GetPaymentTypes lists the type under "add" ("+") or "sub"
        /// ("-"); passing 0 for manual makes a type the "add" list leaves out.
        /// </summary>
        static int PaymentType(string sign, long? manual = 1)
        {
            return Save(new DriverPaymentTypeLookup { PaymentType = TestData.Unique("pay"), TransactionSign = sign, Is_Manual_Use = manual }).OID;
        }

        /// <summary>
        /// Same as PaymentType for customer types; false marks a type that
        /// GetCustomerTransactionTypes omits but GetAllCustomerTransactiontTypes still returns.
        /// </summary>
        static int CustomerType(string sign, bool manual = true)
        {
            return Save(new Customers_TransactionTypes { TransactionName = TestData.Unique("type"), TransactionSign = sign, Is_Manual_Use = manual }).OID;
        }

        /// <summary>
        /// The debit limit of 20 is read back by the lookup test, and the English name "Riyal"
        /// comes back as CurrencyNameEn in the credit-code listing.
        /// </summary>
        static int Currency()
        {
            return Save(new Currencies { Currency_Code = TestData.Unique("C"), Currency_Name_En = "Riyal", Currency_Name_Ar = "ريال", CustomerDebitLimit = 20 }).OID;
        }

        [Fact]
        public void DriverTransactionsChangeTheBalanceThatIsReported()
        {
            int company = TestData.Company(TestData.Organisation());
            var user = TestData.User(5);
            string u = user.Item1.ToString(), token = user.Item2;
            Driver driver = NewDriver(company, 10);
            int credit = PaymentType("+"), fine = PaymentType("-");
            // Driver transactions answer with the JSON string "\"1\"" on success; every argument
            // is text, and the sign of the payment type, not of the amount, sets the direction: 25
            // under a "+" type adds, and 5 under a "-" type subtracts.
            Assert.Equal("\"1\"", service.AddDriverTransaction(driver.OID.ToString(), "Ali", "25", "imei", "topup", u, credit.ToString(), token));
            Assert.Equal("\"1\"", service.AddDriverTransaction(driver.OID.ToString(), "Ali", "5", "imei", "fine", u, fine.ToString(), token));

            var balances = JArray.Parse(service.GetDriversBallance(company.ToString(), u, token));
            // Starting balance 10, plus 25, minus 5, gives 30.
            Assert.Equal(30.0, (double)balances.Single(d => (int)d["OID"] == driver.OID)["Driver_Wallet_Balance"]);

            // "0" for both dates and the type lists every transaction of the driver, newest first.
            var details = JArray.Parse(service.GetDriverBallanceDetails(driver.OID.ToString(), u, token, "0", "0", "0"));
            Assert.Equal(new[] { -5.0, 25.0 }, details.Select(d => (double)d["Amount"]));
            // PreviousBalance is the balance before each row: the fine was taken from 35 (10 +
            // 25), and the top-up was added to the starting 10.
            Assert.Equal(new[] { 35.0, 10.0 }, details.Select(d => (double)d["PreviousBalance"]));
            // The service stores the given notes with a "WS-" prefix.
            Assert.Equal("WS-fine", (string)details[0]["Notes"]);
            Assert.Equal(fine, (int)details[0]["PaymentTypeOID"]);
            // Filtering by the credit type leaves only the top-up.
            Assert.Single(JArray.Parse(service.GetDriverBallanceDetails(driver.OID.ToString(), u, token, "0", "0", credit.ToString())));
            // Dates are sent with "~" in place of ":" in the time; a day before both transactions
            // matches nothing.
            Assert.Empty(JArray.Parse(service.GetDriverBallanceDetails(driver.OID.ToString(), u, token, "2000-01-01 00~00", "2000-01-02 00~00", "0")));
        }

        [Fact]
        public void DriverWalletRefusesWrongTokensAndUnknownDrivers()
        {
            var user = TestData.User(5);
            string u = user.Item1.ToString();
            int credit = PaymentType("+");
            // With the wrong token each driver-wallet call is refused before its other arguments
            // are used.
            Assert.Equal("access_denied", service.GetDriversBallance("0", u, "wrong"));
            Assert.Equal("access_denied", service.GetDriverBallanceDetails("1", u, "wrong", "0", "0", "0"));
            Assert.Equal("access_denied", service.AddDriverTransaction("1", "x", "1", "i", "n", u, credit.ToString(), "wrong"));
            // A driver OID that doesn't exist, sent with a valid token, must not report success;
            // the exact answer is left open.
            Assert.NotEqual("\"1\"", service.AddDriverTransaction("-7", "x", "1", "i", "n", u, credit.ToString(), user.Item2));
            // A valid token paired with a different user's id is refused, so the token is checked
            // against the given user.
            Assert.Equal("access_denied", service.AddDriverTransaction("1", "x", "1", "i", "n", TestData.User(3).Item1.ToString(), credit.ToString(), user.Item2));
        }

        [Fact]
        public void CustomerTransactionsFillWalletAndBonusBalances()
        {
            var user = TestData.User(5);
            string u = user.Item1.ToString(), token = user.Item2;
            // Wallet starts at 4; the currency is attached as the customer's default.
            long customer = Save(new Fresh_CustomerLogin { CustomerName = TestData.Unique("cust"), Wallet_Balance = 4, Default_CurrencyOID = Currency() }).OID;
            int topup = CustomerType("+"), charge = CustomerType("-");
            // Customer transactions answer "1" without JSON quotes; the fifth argument is the
            // bonus flag and the sixth an expiry in "yyyy-MM-dd HH~mm" form or "null".
            Assert.Equal("1", service.AddCustomerTransaction(customer.ToString(), "10", "topup", topup.ToString(), "false", "null", u, token));
            // A "-" type with a "null" bonus flag charges the main wallet: 14 becomes 11.
            Assert.Equal("1", service.AddCustomerTransaction(customer.ToString(), "3", "trip", charge.ToString(), "null", "null", u, token));
            // A bonus flag of "true" routes the 7 into Bonus_Balance with the given expiry instead
            // of the wallet.
            Assert.Equal("1", service.AddCustomerTransaction(customer.ToString(), "7", "gift", topup.ToString(), "true", "2030-01-01 10~00", u, token));
            // A bonus without an expiry is refused, as is a flag other than true, false or null,
            // an unknown customer ("0") and a wrong token; none of these add ledger rows.
            Assert.Equal("invalid_exp_date", service.AddCustomerTransaction(customer.ToString(), "7", "gift", topup.ToString(), "true", "null", u, token));
            Assert.Equal("invalid_data", service.AddCustomerTransaction(customer.ToString(), "7", "gift", topup.ToString(), "maybe", "null", u, token));
            Assert.Equal("0", service.AddCustomerTransaction("-7", "7", "gift", topup.ToString(), "false", "null", u, token));
            Assert.Equal("access_denied", service.AddCustomerTransaction(customer.ToString(), "7", "gift", topup.ToString(), "false", "null", u, "wrong"));

            var details = JArray.Parse(service.GetCustomerBallanceDetails(customer.ToString(), u, token, "0", "0", "0"));
            // Newest first: the bonus gift, the trip charge, the plain top-up.
            Assert.Equal(new[] { 7.0, -3.0, 10.0 }, details.Select(d => (double)d["Amount"]));
            // The bonus row shows 0 because it is measured against the empty bonus balance; the
            // wallet rows show 14 before the charge and 4 before the top-up.
            Assert.Equal(new[] { 0.0, 14.0, 4.0 }, details.Select(d => (double)d["PreviousBalance"]));
            Assert.Equal("WS-topup", (string)details[2]["Notes"]);
            // Filtering by the "+" type keeps two rows: the plain top-up and the bonus gift.
            Assert.Equal(2, JArray.Parse(service.GetCustomerBallanceDetails(customer.ToString(), u, token, "0", "0", topup.ToString())).Count);
            Assert.Equal("access_denied", service.GetCustomerBallanceDetails(customer.ToString(), u, "wrong", "0", "0", "0"));
            using (var db = new VelriRexEntities())
            {
                var row = db.Fresh_CustomerLogin.Single(f => f.OID == customer);
                // Main wallet 4 + 10 - 3 = 11; the bonus stays separate at 7.
                Assert.Equal(11.0, row.Wallet_Balance);
                Assert.Equal(7.0, row.Bonus_Balance);
                Assert.Equal(new DateTime(2030, 1, 1, 10, 0, 0), row.Bonus_Balance_ExpireDate);
            }
        }

        [Fact]
        public void LookupsListTypesBySignAndCurrencies()
        {
            int credit = PaymentType("+"), debit = PaymentType("-"), automatic = PaymentType("+", 0);
            // "add" lists only "+" types marked for manual use, so both the "-" type and the
            // non-manual "+" type are missing.
            var add = JArray.Parse(service.GetPaymentTypes("add")).Select(t => (int)t["OID"]).ToList();
            Assert.Contains(credit, add);
            Assert.DoesNotContain(debit, add);
            Assert.DoesNotContain(automatic, add);
            Assert.Contains(debit, JArray.Parse(service.GetPaymentTypes("sub")).Select(t => (int)t["OID"]));
            // The full driver list ignores the manual flag and returns the sign as
            // TransactionSign.
            var all = JArray.Parse(service.GetDriverAllPaymentTypes());
            Assert.Equal("+", (string)all.Single(t => (int)t["OID"] == automatic)["TransactionSign"]);

            int topup = CustomerType("+"), charge = CustomerType("-"), system = CustomerType("-", false);
            // Customer "sub" follows the same rule: "-" sign and manual use.
            var sub = JArray.Parse(service.GetCustomerTransactionTypes("sub")).Select(t => (int)t["OID"]).ToList();
            Assert.Contains(charge, sub);
            Assert.DoesNotContain(topup, sub);
            Assert.DoesNotContain(system, sub);
            Assert.False((bool)JArray.Parse(service.GetAllCustomerTransactiontTypes()).Single(t => (int)t["OID"] == system)["IsManual"]);

            int currency = Currency();
            // The currency list names the limit customerDebitLimit, with a lower-case c.
            Assert.Equal(20.0, (double)JArray.Parse(service.GetCurrenciesList()).Single(c => (int)c["OID"] == currency)["customerDebitLimit"]);
        }

        [Fact]
        public void CreditCodesAreAddedUpdatedAndListedWhileActive()
        {
            var user = TestData.User(3);
            string code = TestData.Unique("CR");
            // Dates travel as "dd-MM-yyyy HH:mm" text; the token starts wrong so the first add can
            // be refused.
            var promo = new PromotionCode_Credit { CreatedBy = user.Item1, TokenID = "wrong", Promotion_Code = code, Credit_Amount = 15,
                From_Date = "01-01-2030 08:00", To_Date = "31-01-2030 23:00", CurrencyOID = Currency(), BalanceExpireDate = "28-02-2030 12:00" };
            // A valid CreatedBy does not help when the token is wrong.
            Assert.Equal("access_denied", service.AddPromotionCode_Credit(promo));
            promo.TokenID = user.Item2;
            // A successful add returns the new OID as plain text; the same object, now with its
            // OID, drives the updates.
            promo.OID = int.Parse(service.AddPromotionCode_Credit(promo));
            promo.Credit_Amount = 20;
            // Is_Active is set only here, so the update is what makes the code show up in the
            // active-only listing.
            promo.Is_Active = true;
            Assert.Equal(promo.OID.ToString(), service.UpdatePromotionCode_Credit(promo));
            var listed = JArray.Parse(service.GetPromotionCode_CreditList(user.Item1.ToString(), user.Item2)).Single(p => (int)p["OID"] == promo.OID);
            Assert.Equal(20.0, (double)listed["Credit_Amount"]);
            // BalanceExpireDate is returned in the same text form it was sent in.
            Assert.Equal("28-02-2030 12:00", (string)listed["BalanceExpireDate"]);
            // CurrencyNameEn is looked up through CurrencyOID.
            Assert.Equal("Riyal", (string)listed["CurrencyNameEn"]);
            promo.Is_Active = false;
            service.UpdatePromotionCode_Credit(promo);
            // After deactivation the code drops out of the listing.
            Assert.DoesNotContain(promo.OID, JArray.Parse(service.GetPromotionCode_CreditList(user.Item1.ToString(), user.Item2)).Select(p => (int)p["OID"]));
            Assert.Equal("access_denied", service.GetPromotionCode_CreditList(user.Item1.ToString(), "wrong"));
        }

        [Fact]
        public void DiscountCodesAreAddedUpdatedAndListedWhileActive()
        {
            var user = TestData.User(5);
            // PromoCodesList carries the code text; this code also starts active.
            var promo = new PromotionCode_Discount { CreatedBy = user.Item1, TokenID = user.Item2, PromoCodesList = TestData.Unique("D"), DiscountType = "P",
                DiscountAmount = 20, DiscountMaxValue = 15, CodeMaxUseCount = 3, ActiveFrom_DT = "01-01-2030 08:00", ActiveUntil_DT = "31-01-2030 23:00",
                Is_Active = true, CurrencyOID = Currency() };
            // Add returns the new OID as text, used by the following update.
            promo.OID = int.Parse(service.AddPromotionCode_Discount(promo));
            promo.DiscountAmount = 25;
            Assert.Equal(promo.OID.ToString(), service.UpdatePromotionCode_Discount(promo));
            var listed = JArray.Parse(service.GetPromotionCode_DiscountList(user.Item1.ToString(), user.Item2)).Single(p => (int)p["OID"] == promo.OID);
            Assert.Equal(25.0, (double)listed["DiscountAmount"]);
            Assert.Equal("31-01-2030 23:00", (string)listed["ActiveUntil_DT"]);
            using (var db = new VelriRexEntities())
                Assert.Equal("PELRIZA", db.DiscountPromoCode.Single(d => d.OID == promo.OID).AppCode);
            promo.Is_Active = false;
            service.UpdatePromotionCode_Discount(promo);
            Assert.DoesNotContain(promo.OID, JArray.Parse(service.GetPromotionCode_DiscountList(user.Item1.ToString(), user.Item2)).Select(p => (int)p["OID"]));
            promo.TokenID = "wrong";
            // An update with a wrong token is refused even though the OID exists.
            Assert.Equal("access_denied", service.UpdatePromotionCode_Discount(promo));
            // Another user's id paired with this token is refused.
            Assert.Equal("access_denied", service.GetPromotionCode_DiscountList(TestData.User(3).Item1.ToString(), user.Item2));
        }

        [Fact]
        public void CouponBatchesAreIssuedOnceListedAndDeleted()
        {
            // The user from TestData.User(6) may issue and delete coupons; the TestData.User(5)
            // user at the end may not.
            var admin = TestData.User(6);
            string u = admin.Item1.ToString(), token = admin.Item2, batch = TestData.Unique("B");
            var issue = new CouponIssuance { BatchNo = batch, Description = "drivers", Quantity = 3, Amount = 50, ModifiedBy = admin.Item1, TokenID = token };
            // IssueCoupons answers "\"success\"" and creates Quantity rows, each with its own code
            // and the batch Amount.
            Assert.Equal("\"success\"", service.IssueCoupons(issue));
            var coupons = JArray.Parse(service.GetCouponsList(batch, "0", "0", u, token));
            Assert.Equal(3, coupons.Select(c => (string)c["Coupon"]).Distinct().Count());
            Assert.All(coupons, c => Assert.Equal(50.0, (double)c["Amount"]));

            int used = (int)coupons[0]["OID"];
            Driver driver = NewDriver(TestData.Company(TestData.Organisation()), 0);
            // Marks one coupon as used by a driver straight in the table, as redemption would.
            using (var db = new VelriRexEntities())
            {
                var row = db.Driver_Coupos.Single(c => c.OID == used);
                row.IsUsed = "Y";
                row.UsedByDriverId = driver.OID;
                db.SaveChanges();
            }
            // Reissuing an existing BatchNo is refused and adds no rows, even after a coupon in it
            // was used.
            Assert.Equal("\"batch_no_exisits\"", service.IssueCoupons(issue));
            Assert.Equal(3, JArray.Parse(service.GetCouponsList(batch, "0", "0", u, token)).Count);

            // "Y" in the third argument keeps used coupons only; UsedBy holds the driver OID as
            // text.
            var usedOnly = JArray.Parse(service.GetCouponsList(batch, "0", "Y", u, token));
            Assert.Equal(driver.OID.ToString(), (string)usedOnly.Single()["UsedBy"]);
            // A batch of "0" with a coupon code finds that single coupon across batches.
            Assert.Single(JArray.Parse(service.GetCouponsList("0", (string)coupons[1]["Coupon"], "0", u, token)));
            Assert.Equal("\"success\"", service.DeleteCoupon(used.ToString(), u, token));
            Assert.Empty(JArray.Parse(service.GetCouponsList(batch, "0", "Y", u, token)));
            // An OID that matches no coupon still answers "\"success\"".
            Assert.Equal("\"success\"", service.DeleteCoupon("-1", u, token));

            var subAdmin = TestData.User(5);
            issue.BatchNo = TestData.Unique("B");
            issue.ModifiedBy = subAdmin.Item1;
            issue.TokenID = subAdmin.Item2;
            // The TestData.User(5) user is refused issuing, even with a fresh batch number, and
            // deleting.
            Assert.Equal("access_denied", service.IssueCoupons(issue));
            Assert.Equal("access_denied", service.DeleteCoupon(coupons[1]["OID"].ToString(), subAdmin.Item1.ToString(), subAdmin.Item2));
            Assert.Equal("access_denied", service.GetCouponsList(batch, "0", "0", u, "wrong"));
        }
    }
}
