/*
 * Manages user accounts through the VelriRexEntities context: it lists users, creates a user with
 * its login, group membership and management_user_access row, edits and soft-deletes users, and
 * stores passwords and photo file names. Each public method opens its own context, so calls share
 * no tracked state, and a change made by one is seen by another only after it has been saved.
 * Creation saves the User first so that the Login and Usergroup rows can carry the new user OID,
 * all inside one transaction. Deletes only set Status to "I", and the queries here treat "A" as
 * active. Most write methods report their outcome as strings such as "success", "not_found", "0"
 * or "-1", and CreateUser turns any exception into an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace TaxiServiceNS
{
    public class UserAccount
    {
        #region User Details
        /// <summary>
        /// The company's active users with their role and login name.
        /// </summary>
        public List<UserObject> GetUsersList(int CompanyId)
        {
            VelriRexEntities db = new VelriRexEntities();
            // Inner joins mean a user is listed only if its role row exists and it has an active
            // login. A user with two active logins is listed twice, once for each LoginOID.
            return (from usr in db.User
                    join role in db.RoleTypes on usr.RoleOID equals role.OID
                    join log in db.Login on usr.OID equals log.UserOID
                    where usr.CompanyId == CompanyId && usr.Status == "A" && log.Status == "A"
                    select new UserObject
                    {
                        // Role holds the role type's RoleType1 text, while UserName and LoginOID
                        // come from the joined login row.
                        OID = usr.OID, CompanyId = usr.CompanyId, OrgOID = usr.OrganizationOID, RoleOID = usr.RoleOID, Role = role.RoleType1,
                        FirstName = usr.FirstName, LastName = usr.LastName, DisplayName = usr.DisplayName, ContactName = usr.ContactName,
                        ContactPhone = usr.ContactPhone, ContactEmail = usr.ContactEmail, Status = usr.Status, UserName = log.UserName, LoginOID = log.OID
                    }).ToList();
        }

        /// <summary>
        /// All filtering is done by the pGetUser stored procedure, and each row it returns is
        /// copied into a new UserObject.
        /// </summary>
        public List<UserObject> GetUser(int UserOID, int? companyId,int OrgOID, int GroupOID, int RoleID)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<UserObject> oUserObject = new List<UserObject>();
            UserObject oUser;
            // The procedure takes the group before the organisation, which is not the order of
            // this method's parameters.
            List<pGetUser_Result> oFinalList = db.pGetUser(companyId,GroupOID, OrgOID, RoleID).ToList();

            foreach (pGetUser_Result ogetUser in oFinalList)
            {
                oUser = new UserObject();
                oUser.FirstName = ogetUser.FirstName;
                oUser.LastName = ogetUser.LastName;
                oUser.GenderOID = ogetUser.GenderOID;
                oUser.ContactPhone = ogetUser.ContactPhone;
                oUser.ContactEmail = ogetUser.ContactEmail;
                oUser.GroupOID = ogetUser.GroupOID;
                oUser.GroupName = ogetUser.GroupName;
                oUser.RoleOID = Convert.ToInt32(ogetUser.OrderId);
                oUser.Role = ogetUser.RoleType;
                // Convert.ToInt32 turns a null DriverOID into 0, so a user with no driver gets
                // DriverOID 0.
                oUser.DriverOID = Convert.ToInt32(ogetUser.DriverOID);
                oUser.PreferredDeviceOID = ogetUser.PreferredDeviceOID;
                oUser.ImeiNumber = ogetUser.IMEINumber;
                oUser.DriverFirstName = ogetUser.DriverFirstName;
                oUser.Device_Name = ogetUser.DeviceName;
                oUser.UserName = ogetUser.UserName;
                oUser.Password = ogetUser.Password;
                oUser.IsLocked = ogetUser.IsLocked;
                oUser.Photo = ogetUser.Photo;
                oUser.OID = ogetUser.UserOID;
                oUser.LoginOID = ogetUser.LoginOID;
                oUser.UserGroupOID = ogetUser.UserGroupOID;
                oUser.CompanyId = ogetUser.CompanyId;
                oUser.CompanyName = ogetUser.CompanyName;
                oUser.ImeiNumber = ogetUser.IMEINumber;
                oUser.RegisteredFrom = ogetUser.RegisteredFrom;
                oUserObject.Add(oUser);
            }

            return oUserObject;
        }

        
        /// <summary>
        /// Returns "-1" when an active login already uses the user name. Returns "success" once the
        /// user, login, group and access rows are committed, "0" if the saved user has no positive
        /// OID, and "" on any exception.
        /// </summary>
        public string CreateUser(UserObject oUserObject)
        {
            IDisposable oTransaction = null;
            try
            {
                VelriRexEntities oContext = new VelriRexEntities();
                User oUser = new User();
                // Only logins with Status "A" count, so a name held by a soft-deleted login can be
                // used again. This check runs before the transaction begins.
                var userAlreadyExist = (from userLogin in oContext.Login where userLogin.UserName == oUserObject.UserName && userLogin.Status.Equals("A") select userLogin).Select(userLogin => new { userLogin }).Count();
                if (userAlreadyExist > 0)
                {
                    return "-1"; //UserName Already Exist
                }

                // Kept in oTransaction so the finally block disposes it on every exit path.
                // Disposing a transaction that was never committed rolls back everything saved
                // after this point.
                oTransaction = oContext.Database.BeginTransaction();
                Login oLogin = new Login();

                ConvertToUser(oUserObject, oUser);
                oUser.OrganizationOID = oUserObject.OrgOID;
                oContext.User.Add(oUser);
                // Saved before the login so that the database assigns oUser.OID, which the Login
                // and Usergroup rows below need.
                oContext.SaveChanges();

                ConvertToLogin(oUserObject, oLogin, oUser.OID);
                oContext.Login.Add(oLogin);
                oContext.SaveChanges();

                Usergroup oUserGrp = new Usergroup();
                oUserGrp.UserOID = oUser.OID;
                // Every new user is placed in the group with OID 7.
                oUserGrp.GroupOID = 7;
                oUserGrp.CreatedAt = System.DateTime.Now;
                oUserGrp.CreatedBy = oUserObject.CreatedBy;
                oUserGrp.Status = "A";
                oUserGrp.ModifiedAt = System.DateTime.Now;
                oUserGrp.ModifiedBy = oUserObject.CreatedBy;
                oContext.Usergroup.Add(oUserGrp);
                oContext.SaveChanges();

                if (oUser.OID>0)
                {
                    #region call taxi management user access
                    var getuserroleid = (from r in oContext.RoleTypes where r.OID ==  oUser.RoleOID select r.OrderId).FirstOrDefault();
                    int subAdminOrderId = 5;//for Sub Admin role
                    // The role's OrderId sets the access scope. A role with OrderId 5 or more gets
                    // CompanyID 0, and a lower role is tied to the user's own company: OrderId 6
                    // gives CompanyID 0, while OrderId 3 gives oUser.CompanyId.
                    if (getuserroleid >= subAdminOrderId)//For  other role for Sub Admin & above role 
                    {
                        management_user_access uma = new management_user_access();
                        uma.userid = oUser.OID;
                        uma.district = 0;
                        uma.CompanyID = 0;
                        uma.servicetype = 0;
                        oContext.management_user_access.Add(uma);
                        oContext.SaveChanges();
                    }
                    else // For  aboveRole 
                    {
                        management_user_access uma = new management_user_access();
                        uma.userid = oUser.OID;
                        uma.district = 0;
                        uma.CompanyID = oUser.CompanyId;
                        uma.servicetype = 0;
                        oContext.management_user_access.Add(uma);
                        oContext.SaveChanges();
                    }
                    #endregion
                    // Committed before the organisation lookup. If that lookup then fails, the
                    // rows stay saved even though the catch block returns "".
                    oContext.Database.CurrentTransaction.Commit();

                    // The query is enumerated only in the loop below, and "success" is returned
                    // after it whether or not an active organisation matches.
                    var oCal = (from ORG in oContext.Organisation where ORG.OID == oUserObject.OrgOID&&ORG.Status=="A" select ORG).Select(ORG => new { ORG });
                    List<CallTaxiCompanyObject> lstCompany = new List<CallTaxiCompanyObject>();
                    if (oCal != null)
                    {
                        foreach (var oCompanyDetails in oCal)
                        {
                            CallTaxiCompanyObject obj = new CallTaxiCompanyObject();
                            string sSMSURL = oCompanyDetails.ORG.SMSUrl;

                            string sCompanyName = oCompanyDetails.ORG.OrganisationName;
                            string msg = "Dear " + oUser.DisplayName + "  ,You have Created  a Account Successfully ";
                        }

                        return "success";
                    }
                    else
                        return "0";
                }
                else
                {
                    // Reached only when saving left OID at zero or below; the rows that were
                    // written are still committed and "0" is returned.
                    oContext.Database.CurrentTransaction.Commit();
                    return "0";
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return "";
            }
            finally
            {
                if (oTransaction != null)
                    oTransaction.Dispose();
            }
        }

        /// <summary>
        /// Fills oUsr in place, and the returned reference is that same object. Created and
        /// modified times use local time, the creator is also recorded as modifier, Status is
        /// forced to "A", and DisplayName is taken from ContactName.
        /// </summary>
        private User ConvertToUser(UserObject oUserObject, User oUsr)
        {
            oUsr.CompanyId =oUserObject.CompanyId;
            oUsr.OID = oUserObject.OID;
            oUsr.OrganizationOID = oUserObject.OrgOID;
            oUsr.ContactEmail = oUserObject.ContactEmail;
            oUsr.ContactName = oUserObject.ContactName;
            oUsr.ContactPhone = oUserObject.ContactPhone;
            oUsr.CreatedAt = System.DateTime.Now;
            oUsr.CreatedBy = oUserObject.CreatedBy;
            oUsr.Status = "A";
            oUsr.Description = oUserObject.Description;
            oUsr.DisplayName = oUserObject.ContactName;
            oUsr.FirstName = oUserObject.FirstName;
            oUsr.GenderOID = Convert.ToInt32(oUserObject.Gender);
            oUsr.LastName = oUserObject.LastName;
            oUsr.ModifiedAt = System.DateTime.Now;
            oUsr.ModifiedBy = oUserObject.CreatedBy;
            oUsr.Notes = oUserObject.Notes;
            oUsr.NotifyEmail = oUserObject.NotifyEmail;
            int roleType = Convert.ToInt32(oUserObject.Role);
            oUsr.RoleOID = oUserObject.RoleOID;
            oUsr.Photo = oUserObject.Photo;
            oUsr.RegisteredFrom = oUserObject.RegisteredFrom;

            return oUsr;
        }


        /// <summary>
        /// Builds the login for UserOID with a new GUID string as TokenID and Status "A". A null
        /// oLogin is replaced by a new object, but only the return value carries it, so a caller
        /// passing null must use what is returned.
        /// </summary>
        private Login ConvertToLogin(UserObject oUserObject, Login oLogin,int UserOID)
        {
            if (oLogin == null)
                oLogin = new Login();
            oLogin.TokenID = Guid.NewGuid().ToString();

            oLogin.CompanyId = oUserObject.CompanyId;
            if (oUserObject.OID == 0)
            {
                oLogin.OID = oUserObject.OID;
            }
            oLogin.OrganizationOID = oUserObject.OrgOID;
            oLogin.UserName = oUserObject.UserName;
            oLogin.Password = oUserObject.Password;
            oLogin.IsLocked = oUserObject.IsLocked;            
            oLogin.CreatedAt = System.DateTime.Now;
            oLogin.CreatedBy = oUserObject.CreatedBy;
            oLogin.Status = "A";
            oLogin.UserOID = UserOID;
            oLogin.ModifiedAt = System.DateTime.Now;
            oLogin.ModifiedBy = oUserObject.CreatedBy;            
            oLogin.RegisteredFrom = oUserObject.RegisteredFrom;

            return oLogin;
        }

        /// <summary>
        /// Updates name, phone and role on the user and the lock flag on its first login, then
        /// rebuilds the user's access row to match the new role. Returns "not_found" with nothing
        /// changed if either the user or a login is missing.
        /// </summary>
        public string ModifyUser(UserObject oUserObject)
        {

            VelriRexEntities db = new VelriRexEntities();
            var u = (from dt in db.User where dt.OID == oUserObject.OID select dt).FirstOrDefault();
            var l = (from dt in db.Login where dt.UserOID == oUserObject.OID select dt).FirstOrDefault();
            if (u != null && l != null)
            {

                u.FirstName = oUserObject.FirstName;
                u.LastName = oUserObject.LastName;
                u.ContactPhone = oUserObject.ContactPhone;
                u.RoleOID = oUserObject.RoleOID;
                u.ModifiedBy= oUserObject.ModifiedBy;
                l.IsLocked = oUserObject.IsLocked;
                l.ModifiedBy = oUserObject.ModifiedBy;
                db.SaveChanges();
                var oRole = (from r in db.RoleTypes where r.OID == u.RoleOID select r).FirstOrDefault();
                // Every existing access row for the user is removed. The removals are saved
                // together with the single new row by the SaveChanges in the branch below.
                var userDetail = (from dt in db.management_user_access where dt.userid == u.OID select dt).ToList();
                foreach (var user in userDetail)
                {
                    db.management_user_access.Remove(user);
                }

                // Uses the same OrderId threshold of 5 as CreateUser. The lower-role row also sets
                // plate_type, country and city to "0" and puts the login name in notes, which
                // CreateUser leaves unset.
                if (oRole.OrderId >= 5)//For SubAdmin role & above role
                {
                    management_user_access uma = new management_user_access();
                    uma.userid = u.OID;
                    uma.district = 0;
                    uma.CompanyID = 0;
                    uma.servicetype = 0;
                    db.management_user_access.Add(uma);
                    db.SaveChanges();
                }
                else // management
                {
                    management_user_access uma = new management_user_access();
                    uma.userid = u.OID;
                    uma.district = 0;
                    uma.CompanyID = u.CompanyId;
                    uma.servicetype = 0;
                    uma.plate_type = "0";
                    uma.notes = l.UserName;
                    uma.country = "0";
                    uma.city = "0";
                    db.management_user_access.Add(uma);
                    db.SaveChanges();
                }
                return "success";
            }
            return "not_found";
        }

        /// <summary>
        /// Overwrites the password on the first login found for the user, whatever that login's
        /// status, and records the input's CreatedBy as ModifiedBy. Returns "not_found" when the
        /// user has no login.
        /// </summary>
        public string ResetPassword(UserObject oUserObject)
        {
            VelriRexEntities db = new VelriRexEntities();
            var l = (from dt in db.Login where dt.UserOID == oUserObject.OID select dt).FirstOrDefault();
            if (l != null)
            {
                l.Password = oUserObject.Password;
                l.ModifiedBy = oUserObject.CreatedBy;
                db.SaveChanges();

                return "success";
            }
            return "not_found";
        }

        /// <summary>
        /// Soft-deletes by setting Status "I" on the user, then on its first active group
        /// membership, then on its first active login. Each step is saved on its own, so a failure
        /// partway leaves the earlier changes saved. Returns the OID of the deactivated membership
        /// as text.
        /// </summary>
        public string DeleteUser(int UserOID)
        {

            VelriRexEntities db = new VelriRexEntities();
            User oUser = (from usr in db.User where usr.OID == UserOID select usr).FirstOrDefault();
            if (oUser != null)
            {

                oUser.Status = "I";
                db.SaveChanges();
            }

            Usergroup oUsrGroup = (from usr in db.Usergroup where usr.UserOID == UserOID && usr.Status == "A" select usr).FirstOrDefault();

            if (oUsrGroup != null)
            {              
                oUsrGroup.Status = "I";
                db.SaveChanges();
            }

            Login oUsrLogin = (from log in db.Login where log.UserOID == oUser.OID && log.Status == "A" select log).FirstOrDefault();

            if (oUsrLogin != null)
            {
                oUsrLogin.Status = "I";
                db.SaveChanges();
            }

            return oUsrGroup.OID.ToString();

        }

        /// <summary>
        /// Stores FileName as the photo of an organisation or a user with the given OID, chosen by
        /// an exact match of name against "Oragnisation" or "User". Any other name, or a missing
        /// row, changes nothing. Here the using block disposes the context.
        /// </summary>
        public void saveUserPhoto(string name, string FileName, int OID)
        {
            using (VelriRexEntities oContext = new VelriRexEntities())
            {
                if (name == "Oragnisation")
                {
                    Organisation oOrganisation = (from org in oContext.Organisation where org.OID == OID select org).FirstOrDefault();

                    if (oOrganisation != null)
                    {
                        oOrganisation.Photo = FileName;
                        oContext.SaveChanges();
                    }
                }
                else if (name== "User")
                {
                    User oUsers = (from usr in oContext.User where usr.OID == OID select usr).FirstOrDefault();

                    if (oUsers != null)
                    {
                        oUsers.Photo = FileName;
                        oContext.SaveChanges();
                    }
                }
            }

        }
        /// <summary>
        /// Returns 1 when exactly one matching active user exists and 0 when there is none.
        /// </summary>
        public int checkUserNameExists(string DisplayName ,string FName , int OrgOID,int companyId)
        {

            VelriRexEntities db = new VelriRexEntities();
            // The join keeps only users whose organisation is active, and comparing lowercase text
            // makes "Driver" and "DRIVER" equal.
            var uDetail = db.User.Join(db.Organisation, user => user.OrganizationOID, org => org.OID, (user, org) => new { user, org })
                    .Where(userOrg => userOrg.org.Status == "A" && userOrg.user.OrganizationOID == OrgOID && userOrg.user.DisplayName.ToLower() == DisplayName.ToLower() && userOrg.user.Status == "A").Select(userOrg => userOrg.user).ToList();
            int iRowCheck = 0;
            int iRowCount = uDetail.ToList().Count();
            if (iRowCount == 0)
            { iRowCheck = 0; }

            else if (iRowCount == 1)
            { iRowCheck = 1; }

            return iRowCheck;
        }

        /// <summary>
        /// Copies only the profile fields. DisplayName follows FirstName here, whereas
        /// ConvertToUser takes it from ContactName.
        /// </summary>
        private User ConvertToUserProfile(UserObject oUserObject, User oUsr)
        {
            oUsr.ContactEmail = oUserObject.ContactEmail;
            oUsr.ContactPhone = oUserObject.ContactPhone;
            oUsr.DisplayName = oUserObject.FirstName;
            oUsr.FirstName = oUserObject.FirstName;
            oUsr.GenderOID = Convert.ToInt32(oUserObject.Gender);
            oUsr.LastName = oUserObject.LastName;
            oUsr.ModifiedAt = System.DateTime.Now;
            oUsr.ModifiedBy = oUserObject.CreatedBy;
          
            return oUsr;
        }

        /// <summary>
        /// The user is updated only when both OID and OrgOID match. Returns the user's OID as text,
        /// or "0" when no row matched.
        /// </summary>
        public string UpdateUserProfile(UserObject oUserObject)
        {
            VelriRexEntities db = new VelriRexEntities();
            User u = (from usr in db.User where (usr.OID == oUserObject.OID) && (usr.OrganizationOID == oUserObject.OrgOID) select usr).FirstOrDefault();
            if (u != null)
            {

                ConvertToUserProfile(oUserObject, u);
                db.SaveChanges();
            }
            return u != null ? u.OID.ToString() : "0";
        }

        /// <summary>
        /// Sets the password on the first login of UserOID, whatever its status. Returns that
        /// login's OID as text, or "0" when the user has no login; unlike ResetPassword, it leaves
        /// ModifiedBy untouched.
        /// </summary>
        public string UpdatePassword(string password ,int UserOID)
        {
            VelriRexEntities db = new VelriRexEntities();
            Login oLogin = (from log in db.Login where (log.UserOID == UserOID ) select log).FirstOrDefault();
            if (oLogin != null)
            {
                oLogin.Password = password;
                db.SaveChanges();
            }
           
            return oLogin != null ? oLogin.OID.ToString() : "0";
        }
        #endregion       
    }
}
