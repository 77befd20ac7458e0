/*
 * Keeps login records for users and the session tokens issued with them, working on the Login,
 * User and UserType sets of a VelriRexEntities context. Each public method creates its own new
 * context, so no state is shared between calls, and a change is stored only by that call's own
 * SaveChanges. CreateLogin refuses a user name that already has an active login in the company,
 * filling in the organisation from the active user when none is given. It then hands over to
 * CreateLoginIfNotExist, which builds the row through ConvertToLogin, issues a fresh GUID token
 * and saves it. CheckUserLogin later matches that token against active user and login rows, and
 * ModifyLogin reuses ConvertToLogin on a loaded row.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{

    public class LoginAccount
    {
        /// <summary>
        /// Returns the user types whose OID equals iOID, materialised into a new list; an OID with
        /// no match gives an empty list.
        /// </summary>
        public List<UserType> SelectUserType(int iOID, string sUserType)
        {
            
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            return (new List<UserType>(from usrTyp in odbtaxiEntities.UserTypes
                                        where (usrTyp.OID == iOID)
                                        select usrTyp));

        }

        /// <summary>
        /// Fills a LoginReport according to oLoginObject.Login: only the exact, case-sensitive
        /// string "Login" stamps the user, the company, the current local time as log-in time and
        /// status "A". Any other value, null included, only stamps the log-out time and leaves the
        /// other fields as they were.
        /// </summary>
        private void ConvertToLoginReport(LoginObject oLoginObject,LoginReport ologin)
        {
            if (oLoginObject.Login=="Login")
            {
                
                ologin.UserOID = oLoginObject.UserOID;
                ologin.LastLogInTime = DateTime.Now;
                ologin.CompanyId = oLoginObject.CompanyId;
                ologin.Status = "A";
                
            }
            
            else
            {
                ologin.LastLogOutTime = DateTime.Now;
            }

        }

        /// <summary>
        /// Returns the OID of the new login, or 0 when creation is refused; nothing is written on
        /// any path that returns 0.
        /// </summary>
        public int CreateLogin(LoginObject oLoginObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            // An OrgOID of 0 means no organisation was supplied, so it is taken from the user
            // record first.
            if (oLoginObject.OrgOID == 0)
            {
                // Only users with Status "A" count, so an unknown or inactive UserOID returns 0
                // here.
                List<User> lstUser = odbtaxiEntities.User.Where(usr => usr.OID == oLoginObject.UserOID && usr.Status == "A").ToList();
                if (lstUser.Count == 0)
                {
                    return 0;
                }
                // Takes the first matching user's OrganizationOID; Convert.ToInt32 turns a null
                // value into 0.
                oLoginObject.OrgOID = Convert.ToInt32(lstUser[0].OrganizationOID);
                // An active login with the same user name in the same CompanyId blocks creation;
                // an inactive one with that name does not.
                if (odbtaxiEntities.Login.Where(login => login.UserName == oLoginObject.UserName  && login.Status == "A" && login.CompanyId == oLoginObject.CompanyId).ToList().Count > 0)
                {

                    return 0;

                }
                else
                {
                    return CreateLoginIfNotExist(oLoginObject);
                    
                }
            }
            else
            {
                // Same duplicate check when the organisation is supplied; on this path the user's
                // own status is not looked at.
                if (odbtaxiEntities.Login.Where(login => login.UserName == oLoginObject.UserName && login.Status == "A" && login.CompanyId == oLoginObject.CompanyId).ToList().Count > 0)
                {

                    return 0;

                }
                else
                {
                    return CreateLoginIfNotExist(oLoginObject);

                }
            }

        }

        

        /// <summary>
        /// Performs no duplicate check of its own; it relies on the caller having done so. It
        /// stores the login under the user's company and returns the new OID.
        /// </summary>
        public int CreateLoginIfNotExist(LoginObject oLoginObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
           
                var Resultss = from oUser in odbtaxiEntities.User
                               where oUser.OID==oLoginObject.UserOID
                               
                               select new { oUser.CompanyId };
                // If no user has UserOID, this list is empty and the indexing below throws
                // ArgumentOutOfRangeException before anything is saved.
                var lstCompanyId = Resultss.ToList();
                Login oLogin = ConvertToLogin(oLoginObject, null);
                // Replaces the CompanyId copied from the caller's object with the one on the user
                // record.
                oLogin.CompanyId = lstCompanyId[0].CompanyId;
            // A new random GUID string becomes the session token that CheckUserLogin compares
            // against.
            Guid tokenID = Guid.NewGuid();
            oLogin.TokenID = tokenID.ToString();
            oLogin.OrganizationOID = oLoginObject.OrgOID;
                odbtaxiEntities.Login.Add(oLogin);
            odbtaxiEntities.SaveChanges();
            // The OID read back from the saved entity is also written into the caller's object, so
            // the caller sees the new key.
            oLoginObject.OID = oLogin.OID;
            return oLoginObject.OID;
        }

        

        /// <summary>
        /// Copies fields from oLoginObject onto oLogin, creating a new Login when oLogin is null,
        /// and returns the row it wrote to.
        /// </summary>
        private Login ConvertToLogin(LoginObject oLoginObject, Login oLogin)
        {
            bool isNew = oLogin == null;
            if (oLogin == null)
            {
                oLogin = new Login();
            }
            oLogin.CompanyId = oLoginObject.CompanyId;
            oLogin.OID = oLoginObject.OID;
            oLogin.UserName = oLoginObject.UserName;
            oLogin.Password = oLoginObject.Password;
            oLogin.IsLocked = oLoginObject.IsLocked;
            
            // Creation fields are set only for a new row whose CreatedAt is not DateTime.MinValue.
            // CreatedAt gets the current time rather than the caller's value, and Status "A" is
            // set only in this branch. An existing row keeps its creation data and status.
            if (isNew && oLoginObject.CreatedAt != DateTime.MinValue)
            {
                oLogin.CreatedAt = DateTime.Now;
                oLogin.CreatedBy = oLoginObject.CreatedBy;
                oLogin.Status = "A";
            }
            oLogin.UserOID = oLoginObject.UserOID;
            // Modification fields are copied as given on both paths, null or default values
            // included.
            oLogin.ModifiedAt = oLoginObject.ModifiedAt;
            oLogin.ModifiedBy = oLoginObject.ModifiedBy;
            return oLogin;

        }

        /// <summary>
        /// Lists logins through the pGetUserLogin procedure, mapping each row into a new
        /// LoginObject; the procedure's Name column becomes CompanyName.
        /// </summary>
        public List<LoginObject> SelectLogin(int UserOID, int? companyId, int OrgOID, int GroupOID,int RoleID)
        {

            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<LoginObject> Get_AllSelectLogin = new List<LoginObject>();
            LoginObject oLoginObject = null;
            // The procedure receives GroupOID before OrgOID, an order that differs from this
            // method's parameters.
            var values = odbtaxiEntities.pGetUserLogin(UserOID, companyId, GroupOID, OrgOID, RoleID);

            foreach (var val in values)
            {
                oLoginObject = new LoginObject();
                oLoginObject.CompanyId = val.CompanyId;
                oLoginObject.IsLocked = val.IsLocked;
                oLoginObject.DisplayName = val.DisplayName;
                oLoginObject.Password = val.Password;
                oLoginObject.CreatedAt = val.CreatedAt;
                oLoginObject.CreatedBy = val.CreatedBy;
                oLoginObject.UserName = val.UserName;
                oLoginObject.UserOID = val.UserOID;
                oLoginObject.RoleType = val.RoleType;
                oLoginObject.ModifiedAt = val.ModifiedAt;
                oLoginObject.ModifiedBy = val.ModifiedBy;
                oLoginObject.CompanyName = val.Name;
                oLoginObject.OID = val.OID;
                Get_AllSelectLogin.Add(oLoginObject);
            }
            return Get_AllSelectLogin;
        }


        /// <summary>
        /// Removes the row outright rather than marking it inactive; First throws
        /// InvalidOperationException when no login has that OID.
        /// </summary>
        public void DeleteLogin(int iOID)
        {

            VelriRexEntities odbtaxiEntities = new VelriRexEntities();

            var login = (from log in odbtaxiEntities.Login
                         where (log.OID == iOID)
                         select log).First();
            odbtaxiEntities.Login.Remove(login);
            odbtaxiEntities.SaveChanges();

        }

        

        /// <summary>
        /// Overwrites an existing login's copied fields, Password and CompanyId included, with
        /// whatever the caller sends. An OID with no row is ignored without error.
        /// </summary>
        public void ModifyLogin(LoginObject oUserObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var Login_Modify = from log in odbtaxiEntities.Login
                              where log.OID == oUserObject.OID

                              select log;
            Login oLogin = Login_Modify.ToList().FirstOrDefault();
            if (oLogin != null)
            {
                this.ConvertToLogin(oUserObject, oLogin);
                odbtaxiEntities.SaveChanges();
            }
            

        }

        /// <summary>
        /// Returns 1 when TokenID exactly equals the token of an active login belonging to the
        /// active user UserOID, otherwise 0.
        /// </summary>
        public int CheckUserLogin(int UserOID, string TokenID)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<int> Result = (from log in odbtaxiEntities.Login
                       join usr in odbtaxiEntities.User
                       on log.UserOID equals usr.OID
                       where (usr.OID == UserOID && usr.Status == "A" &&  log.Status == "A" &&  log.TokenID == TokenID)
                       select usr.OID).ToList();

            if (Result.Count > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }

        }

    }
}
