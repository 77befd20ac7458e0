/*
 * Reads contact-us entries for a user and marks an entry resolved, each through a stored procedure
 * on a new VelriRexEntities context.
 */
using System.Collections.Generic;

namespace TaxiServiceNS
{
    public class ContactUsBL
    {
        /// <summary>
        /// Copies the eight contact fields of each row into a ContactusObject, keeping the order in
        /// which the procedure returned them.
        /// </summary>
        public List<ContactusObject> GetContactUsList(int userid)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<ContactusObject> lstContactUs = new List<ContactusObject>();

            ContactusObject ContactusObj = null;
            foreach (var item in db.GetContactUsList(userid))
            {
                ContactusObj = new ContactusObject();
                ContactusObj.OID = item.OID;
                ContactusObj.CustomerOID = item.CustomerOID;
                ContactusObj.MobileNo = item.MobileNo;
                ContactusObj.CustomerName = item.CustomerName;
                ContactusObj.ContactReason = item.ContactReason;
                ContactusObj.ContactType = item.ContactType;
                ContactusObj.CustomerMessage = item.CustomerMessage;
                ContactusObj.ContactDateTime = item.ContactDateTime;
                lstContactUs.Add(ContactusObj);
            }
            return lstContactUs;
        }

        /// <summary>
        /// Returns "1" whenever the procedure call completes without an exception and "0"
        /// otherwise. It does not check that any row was actually changed.
        /// </summary>
        public string UpdateResolved(long rOID)
        {

            try
            {
                VelriRexEntities db = new VelriRexEntities();
                db.UpdateContactUsAsResolved(rOID);
                return "1";
            }
            catch
            {
                return "0";
            }


        }
    }
}
