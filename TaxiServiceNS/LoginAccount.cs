using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{

    public class LoginAccount
    {
        public List<UserType> SelectUserType(int iOID, string sUserType)
        {
            
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            return (new List<UserType>(from usrTyp in odbtaxiEntities.UserTypes
                                        where (usrTyp.OID == iOID)
                                        select usrTyp));

        }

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

        public int CreateLogin(LoginObject oLoginObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            if (oLoginObject.OrgOID == 0)
            {
                List<User> lstUser = odbtaxiEntities.User.Where(usr => usr.OID == oLoginObject.UserOID && usr.Status == "A").ToList();
                if (lstUser.Count == 0)
                {
                    return 0;
                }
                oLoginObject.OrgOID = Convert.ToInt32(lstUser[0].OrganizationOID);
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

        

        public int CreateLoginIfNotExist(LoginObject oLoginObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
           
                var Resultss = from oUser in odbtaxiEntities.User
                               where oUser.OID==oLoginObject.UserOID
                               
                               select new { oUser.CompanyId };
                var companyId = Resultss.ToList();
                Login oLogin = ConvertToLogin(oLoginObject, null);
                oLogin.CompanyId = companyId[0].CompanyId;
            Guid tokenID = Guid.NewGuid();
            oLogin.TokenID = tokenID.ToString();
            oLogin.OrganizationOID = oLoginObject.OrgOID;
                odbtaxiEntities.Login.Add(oLogin);
            odbtaxiEntities.SaveChanges();
            oLoginObject.OID = oLogin.OID;
            return oLoginObject.OID;
        }

        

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
            
            if (isNew && oLoginObject.CreatedAt != DateTime.MinValue)
            {
                oLogin.CreatedAt = DateTime.Now;
                oLogin.CreatedBy = oLoginObject.CreatedBy;
                oLogin.Status = "A";
            }
            oLogin.UserOID = oLoginObject.UserOID;
            oLogin.ModifiedAt = oLoginObject.ModifiedAt;
            oLogin.ModifiedBy = oLoginObject.ModifiedBy;
            return oLogin;

        }

        public List<LoginObject> SelectLogin(int UserOID, int? companyId, int OrgOID, int GroupOID,int RoleID)
        {

            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<LoginObject> Get_AllSelectLogin = new List<LoginObject>();
            LoginObject odat_lstUser = null;
            var values = odbtaxiEntities.pGetUserLogin(UserOID, companyId, GroupOID, OrgOID, RoleID);

            foreach (var val in values)
            {
                odat_lstUser = new LoginObject();
                odat_lstUser.CompanyId = val.CompanyId;
                odat_lstUser.IsLocked = val.IsLocked;
                odat_lstUser.DisplayName = val.DisplayName;
                odat_lstUser.Password = val.Password;
                odat_lstUser.CreatedAt = val.CreatedAt;
                odat_lstUser.CreatedBy = val.CreatedBy;
                odat_lstUser.UserName = val.UserName;
                odat_lstUser.UserOID = val.UserOID;
                odat_lstUser.RoleType = val.RoleType;
                odat_lstUser.ModifiedAt = val.ModifiedAt;
                odat_lstUser.ModifiedBy = val.ModifiedBy;
                odat_lstUser.CompanyName = val.Name;
                odat_lstUser.OID = val.OID;
                Get_AllSelectLogin.Add(odat_lstUser);
            }
            return Get_AllSelectLogin;
        }


        public void DeleteLogin(int iOID)
        {

            VelriRexEntities odat_logins = new VelriRexEntities();

            var login = (from usr in odat_logins.Login
                         where (usr.OID == iOID)
                         select usr).First();
            odat_logins.Login.Remove(login);
            odat_logins.SaveChanges();

        }

        

        public void ModifyLogin(LoginObject oUserObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var Login_Modify = from usr in odbtaxiEntities.Login
                              where usr.OID == oUserObject.OID

                              select usr;
            Login oLogin = Login_Modify.ToList().FirstOrDefault();
            if (oLogin != null)
            {
                this.ConvertToLogin(oUserObject, oLogin);
                odbtaxiEntities.SaveChanges();
            }
            

        }

        public int CheckUserLogin(int UserOID, string TokenID)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<int> Result = (List<int>)(from log in odbtaxiEntities.Login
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
