/*
 * Collects push-notification tokens for customers or drivers, optionally narrowed by mobile number
 * and district. The result is a list of token strings for the caller to send to.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
   public class CustomerAccunts
    { 
        /// <summary>
        /// "U" reads customer logins, filtered on mobile number, district and platform. "D" reads
        /// active drivers (Status "A") joined to their company, filtered on the corporate mobile
        /// number and the company's district, with no platform filter. Any other userType gives an
        /// empty list. An empty mobileno or a districtod of 0 switches that filter off. Tokens are
        /// added as stored, without removing duplicates or nulls.
        /// </summary>
        public List<string> getUserDeviceToken(string userType, string mobileno,int districtod,string platform,string appcode)
        {
            List<string> Tokens = new List<string>();
            if(userType == "U")
            {
                using (var db = new VelriRexEntities())
                {
                    // The platform is upper-cased before comparison, so "android" matches a stored
                    // "ANDROID"; a null platform throws here.
                    var tokens = db.Fresh_CustomerLogin.Where(customer => (customer.MobileNo == mobileno || mobileno == "") && (customer.DistrictOID == districtod || districtod == 0) && customer.Device_Platform==platform.ToUpper());
                    foreach (var customer in tokens)
                    {
                        Console.WriteLine(customer.Push_Token);
                        Tokens.Add(customer.Push_Token);
                    }
                }
            }
            else if (userType == "D")
            {
                using (var db = new VelriRexEntities())
                {
                    var tokens = db.Driver.Join(db.CallTaxiCompany, driver => driver.CompanyId, company => company.OID, (driver, company) => new { driver, company }).Where(h => h.driver.Status.Equals("A") && (h.driver.CorporateMobileNumber == mobileno || mobileno == "") && (h.company.DistrictOID == districtod || districtod == 0)).Select(h => h.driver);
                    foreach (var driver in tokens)
                    {
                        Console.WriteLine(driver.Push_Token);
                        Tokens.Add(driver.Push_Token);
                    }
                }
            }
            return Tokens;
            
        }
    }
}
