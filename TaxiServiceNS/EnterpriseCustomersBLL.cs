/*
 * Reads, adds and updates enterprise customer records and their admins, copying between a
 * VelriRexEntities context and plain objects. Each method creates its own context, so calls share
 * no state and each write is saved by its own SaveChanges. Reads copy each returned row field by
 * field into a new EnterpriseCustomersObject or EnterpriseAdmin. Updates first look up a row with
 * Status "A", matching by mobile number or by id, and change nothing when none matches.
 */
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
    public class EnterpriseCustomersBLL
    {

        /// <summary>
        /// Returns null, not an empty list, when companyId is 0. Any other id goes to the context's
        /// GetEnterpriseCustomers, and each returned row becomes one object in the list.
        /// </summary>
        public List<EnterpriseCustomersObject> GetEnterpriseCustomers(int companyId)
        {
            // The parameterless overload passes 0 to the query itself, so through this overload 0
            // never reaches the query.
            if (companyId == 0)
            {
                return null;
            }
            VelriRexEntities db = new VelriRexEntities();
            var costomers = db.GetEnterpriseCustomers(companyId);
            List<EnterpriseCustomersObject> l = new List<EnterpriseCustomersObject>();
            foreach (var item in costomers)
            {
                EnterpriseCustomersObject c = new EnterpriseCustomersObject();
                c.EnterpriseCustomerId = item.EnterpriseCustomerId;
                c.EnterpriseName = item.EnterpriseName;
                c.ActivationCode = item.ActivationCode;
                c.ContactPerson = item.ContactPerson;
                c.EnterpriseEmail = item.EnterpriseEmail;
                c.EnterpriseTelephone = item.EnterpriseTelephone;
                l.Add(c);
            }
            return l;
        }

        /// <summary>
        /// Takes the first login whose MobileNo equals the given telephone and whose Status is "A",
        /// then replaces its EncryptedPassword. It returns "notfound" without saving when no such
        /// login exists.
        /// </summary>
        public string ResetUserPassword(string EnterpriseTelephone, string password)
        {
            VelriRexEntities db = new VelriRexEntities();

            var costomer = (from c in db.Fresh_CustomerLogin where c.MobileNo == EnterpriseTelephone && c.Status =="A" select c).FirstOrDefault();
            if (costomer == null)
            {
                return "notfound";
            }
            // The password argument is assigned unchanged; nothing in this method transforms it.
            costomer.EncryptedPassword = password;
            db.SaveChanges();
            return "success";
        }
        /// <summary>
        /// Uses the same field mapping as the overload above, but passes 0 to the query and has no
        /// null return.
        /// </summary>
        public List<EnterpriseCustomersObject> GetEnterpriseCustomers()
        {
            VelriRexEntities db = new VelriRexEntities();
            var costomers = db.GetEnterpriseCustomers(0);
            List<EnterpriseCustomersObject> l = new List<EnterpriseCustomersObject>();
            foreach (var item in costomers)
            {
                EnterpriseCustomersObject c = new EnterpriseCustomersObject();
                c.EnterpriseCustomerId = item.EnterpriseCustomerId;
                c.EnterpriseName = item.EnterpriseName;
                c.ActivationCode = item.ActivationCode;
                c.ContactPerson = item.ContactPerson;
                c.EnterpriseEmail = item.EnterpriseEmail;
                c.EnterpriseTelephone = item.EnterpriseTelephone;
                l.Add(c);
            }
            return l;
        }
        /// <summary>
        /// The new row always gets CompanyId 0 and Status "A". The method returns the constant 1
        /// after saving, not the new row's id.
        /// </summary>
        public int AddEnterpriseCustomers(EnterpriseCustomersObject eCustomer)
        {
            VelriRexEntities db = new VelriRexEntities();
            var Ec = new EnterpriseCustomers();

            Ec.CompanyId = 0;
            Ec.ActivationCode = eCustomer.ActivationCode;
            Ec.ContactPerson = eCustomer.ContactPerson;
            Ec.EnterpriseEmail = eCustomer.EnterpriseEmail;
            Ec.EnterpriseName = eCustomer.EnterpriseName;
            Ec.EnterpriseTelephone = eCustomer.EnterpriseTelephone;
            Ec.Status = "A";
            db.EnterpriseCustomers.Add(Ec);
            db.SaveChanges();
            return 1;
        }
        /// <summary>
        /// Only rows with Status "A" are updated, and CompanyId and Status keep their stored
        /// values. Returns the matched id, or 0 when no active row has that id, so 0 means nothing
        /// changed.
        /// </summary>
        public int ModifeyEnterpriseCustomers(EnterpriseCustomersObject eCustomer)
        {
            VelriRexEntities db = new VelriRexEntities();
            var Ec = (from eCust in db.EnterpriseCustomers where eCust.EnterpriseCustomerId == eCustomer.EnterpriseCustomerId && eCust.Status == "A" select eCust).FirstOrDefault();
            if (Ec != null)
            {
                Ec.ActivationCode = eCustomer.ActivationCode;
                Ec.ContactPerson = eCustomer.ContactPerson;
                Ec.EnterpriseEmail = eCustomer.EnterpriseEmail;
                Ec.EnterpriseName = eCustomer.EnterpriseName;
                Ec.EnterpriseTelephone = eCustomer.EnterpriseTelephone;
                db.SaveChanges();

            }
            return Ec != null ? Ec.EnterpriseCustomerId : 0;
        }
        public string AssgineEnterpriseAdmin(string mobileNumber, int enterpriseId)
        {
            VelriRexEntities db = new VelriRexEntities();
            // The Entity Framework ObjectParameter named "result" receives the call's output
            // value. It can only be read after UpdateCustomerAsEnterpriseAdmin returns.
            var resultObj = new System.Data.Entity.Core.Objects.ObjectParameter("result", typeof(int));
            db.UpdateCustomerAsEnterpriseAdmin(mobileNumber, enterpriseId, resultObj);

            return resultObj.Value.ToString();

        }
        /// <summary>
        /// Keeps only the name and mobile number of each admin row returned for enterpriseId.
        /// </summary>
        public List<EnterpriseAdmin> GetEnterpriseAdmin(int enterpriseId)
        {
            VelriRexEntities db = new VelriRexEntities();
            var Admins = db.GetEnterpriseAdmin(enterpriseId);
            List<EnterpriseAdmin> l = new List<EnterpriseAdmin>();
            foreach (var item in Admins)
            {
                EnterpriseAdmin c = new EnterpriseAdmin();
                c.customerName = item.CustomerName;
                c.customerMobile = item.MobileNo;
            
                l.Add(c);
            }
            return l;


        }

    }
}
