/*
 * Records wallet transactions for customers and drivers through database procedures, and reads
 * lookup lists and a customer's balance history, copying each result row into a plain object. Each
 * method creates its own VelriRexEntities context, so no state is shared between calls. Adding a
 * driver transaction also sends a Firebase push carrying the message text the procedure hands
 * back. The add methods report failure through their return value instead of throwing. The
 * sign-filtered lookups accept "add" or "sub" and map them to "+" or "-".
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;

namespace TaxiServiceNS
{
    public class WalletTransactions
    {
        /// <summary>
        /// Returns 1 when the procedure call completes and 0 on any exception, so the caller gets
        /// no error detail. The stored note is always prefixed with "WS-".
        /// </summary>
        public int AddCustomerTransaction(long customerId, double amount, string note,int type, bool? isBonus, DateTime? expireDate)
        {
            try
            {
                VelriRexEntities db = new VelriRexEntities();

                // The transaction time comes from the server's local clock through DateTime.Now,
                // not from the caller.
                db.Add_WalletTransactions(customerId, amount, 0,"WS-"+ note, false, null, -1, null, null, null, type, DateTime.Now,isBonus, expireDate);
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns "1" on success or the exception's message on failure, so callers must compare
        /// against the string "1" rather than test a number.
        /// </summary>
        public string AddDriverTransaction(int driverId, string driverName, double amount, string imeino, string note, int userOID,int paymetTypeOID)
        {
            try
            {
                // This output parameter is filled by the procedure and read only after the call.
                // If its Value comes back null, the ToString call when the payload is built
                // throws, and the method returns that message even though the transaction has
                // already been written.
                ObjectParameter notificationMessage = new ObjectParameter("notificationMessage", typeof(string));

                VelriRexEntities db = new VelriRexEntities();
                db.Add_DriverWalletTransaction(driverId, driverName, 0, amount, -1, 0,imeino, paymetTypeOID, "WS-" + note, userOID,DateTime.Now,notificationMessage);

                // The driver is looked up after the insert, on the same context, only to get the
                // push token. A missing driver skips the notification but still returns "1".
                var driver = db.Driver.Where(s => s.OID == driverId).FirstOrDefault();

                // The payload is built and sent only for a driver with a non-null, non-empty push token.
                if (driver != null && driver.Push_Token != null && !driver.Push_Token.Equals(""))
                {
                    Data data = new Data();
                    Dictionary<String, String> dataOfPost = new Dictionary<String, String>();
                    dataOfPost.Add("bookingid", "0");
                    dataOfPost.Add("order", "0");
                    dataOfPost.Add("address", "");
                    dataOfPost.Add("name", "");
                    dataOfPost.Add("type", "new_message");
                    dataOfPost.Add("title", "new_message");
                    dataOfPost.Add("body", notificationMessage.Value.ToString());
                    // The returned task is not observed here, and "1" is returned right after the
                    // call starts.
                    CommonFunctions.sendFirebaseNotificationAsync(dataOfPost, driver.Push_Token);
                }
                return "1";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Only OID and TransactionName are copied, unlike the unfiltered list, which also fills
        /// the sign and manual-use flag.
        /// </summary>
        public List<CustomerTransactionType> GetCustomerTransactionTypes(string transactionSign)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<CustomerTransactionType> list = new List<CustomerTransactionType>();



            // "add" becomes "+", "sub" becomes "-", and any other value is passed to the procedure
            // unchanged. A null argument throws NullReferenceException because Equals is called on
            // it.
            if (transactionSign.Equals("add"))
            {
                transactionSign = "+";
            }
            else if (transactionSign.Equals("sub"))
            {
                transactionSign = "-";
            }


            foreach (var item in db.GetCustomerTransactiontTypes(transactionSign))
            {
                CustomerTransactionType temp = new CustomerTransactionType();
                temp.OID = item.OID;
                temp.TransactionName = item.TransactionName;
                list.Add(temp);
            }
            return list;
        }


        /// <summary>
        /// Copies the sign and Is_Manual_Use as well, so callers can filter or label types without
        /// a second query.
        /// </summary>
        public List<CustomerTransactionType> GetAllCustomerTransactiontTypes()
        {
            VelriRexEntities db = new VelriRexEntities();
            List<CustomerTransactionType> list = new List<CustomerTransactionType>();

            foreach (var item in db.GetAllCustomerTransactiontTypes())
            {
                CustomerTransactionType temp = new CustomerTransactionType();
                temp.OID = item.OID;
                temp.TransactionName = item.TransactionName;
                temp.TransactionSign = item.TransactionSign;
                temp.IsManual = item.Is_Manual_Use;
                list.Add(temp);
            }
            
            return list;
        }

        public List<DriverPaymentTypes> GetPaymentTypes(string transactionSign)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<DriverPaymentTypes> list = new List<DriverPaymentTypes>();

            // Same mapping as the customer type lookup: "add" to "+", "sub" to "-", anything else
            // passed through as given.
            if (transactionSign.Equals("add"))
            {
                transactionSign = "+";
            }
            else if (transactionSign.Equals("sub"))
            {
                transactionSign = "-";
            }

            foreach (var item in db.GetPaymentTypes(transactionSign))
            {
                DriverPaymentTypes temp = new DriverPaymentTypes();
                temp.OID = item.OID;
                temp.PaymentType = item.PaymentType;
                list.Add(temp);
            }

            return list;
        }

        /// <summary>
        /// Unlike GetPaymentTypes, this returns every payment type with its sign and manual-use
        /// flag.
        /// </summary>
        public List<DriverPaymentTypes> GetDriverAllPaymentTypes()
        {
            VelriRexEntities db = new VelriRexEntities();
            List<DriverPaymentTypes> list = new List<DriverPaymentTypes>();

            foreach (var item in db.GetAllDriverPaymentTypes())
            {
                DriverPaymentTypes temp = new DriverPaymentTypes();
                temp.OID = item.OID;
                temp.PaymentType = item.PaymentType;
                temp.Is_Manual_Use = item.Is_Manual_Use;
                temp.TransactionSign = item.TransactionSign;
                list.Add(temp);
            }

            return list;
        }

        public List<Currency> GetCurrenciesList()
        {
            VelriRexEntities db = new VelriRexEntities();
            List<Currency> list = new List<Currency>();

            foreach (var item in db.GetCurrenciesList())
            {
                Currency temp = new Currency();
                temp.OID = item.OID;
                temp.currencyName_Ar = item.Currency_Name_Ar;
                temp.currencyName_En = item.Currency_Name_En;
                temp.currencySymbol = item.Currency_Symbol;
                temp.currencyCode = item.Currency_Code;
                // The customer debit limit travels with each currency, so callers get it from this
                // list rather than from a separate query.
                temp.customerDebitLimit = item.CustomerDebitLimit;
                list.Add(temp);
            }

            return list;
        }


        public List<CustomerBallanceDetails> GetCustomerBallanceDetails(long customerOID, long userOID, string token, DateTime? fromDate, DateTime? toDate, string transactionIDList)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<CustomerBallanceDetails> list = new List<CustomerBallanceDetails>();
            foreach (var item in db.GetCustomerBalanceDetails(customerOID, userOID, token, fromDate, toDate, transactionIDList))
            {
                CustomerBallanceDetails temp = new CustomerBallanceDetails();
                temp.Transaction_ID = item.Transaction_OID;
                // Math.Round uses banker's rounding by default, so an amount of 7.125 becomes
                // 7.12, not 7.13.
                temp.Amount = Math.Round(item.Amount, 2);
                temp.Transaction_DateTime = item.Tranaction_DateTime;
                temp.Related_BookingID = item.Related_BookingID;
                temp.TransactionName = item.TransactionName;
                // A null previous balance is reported as 0. Otherwise it is rounded to two places
                // the same way as the amount.
                temp.PreviousBalance = item.Previous_Balance == null ? 0 : Math.Round((double)item.Previous_Balance, 2);
                temp.Notes = item.Notes;
                list.Add(temp);
            }
            return list;
        }
    }
}
