/*
 * Moves a user to another company, and checks whether a user belongs to a company or a company
 * code is already in use. UpdateUserCompany writes the new CompanyId and the caller's modified
 * time and author onto the User row and onto its first Login row, saving each one separately.
 * Either row can therefore change without the other when one of them is missing. The check methods
 * return 1 for a match and 0 otherwise.
 */
using System;
using System.Linq;

namespace TaxiServiceNS
{
    public class UserCompanyAccount
    {
        public void UpdateUserCompany(UserGroupObject oUserGroupObject)
        {
            VelriRexEntities db = new VelriRexEntities();
            User oUser = (from user in db.User where user.OID == oUserGroupObject.UserOID select user).FirstOrDefault();
            Login oUserLogin = (from login in db.Login where login.UserOID == oUserGroupObject.UserOID select login).FirstOrDefault();
            if (oUser != null)
            {

                ConvertToUserCompany(oUserGroupObject, oUser);
                db.SaveChanges();
            }
            if (oUserLogin != null)
            {

                ConvertToUserLoginCompany(oUserGroupObject, oUserLogin);
                db.SaveChanges();
            }
        }

        private void ConvertToUserLoginCompany(UserGroupObject oUserGroupObject, Login oLogin)
        {
            oLogin.CompanyId = oUserGroupObject.CompanyOID;
            oLogin.ModifiedAt = oUserGroupObject.ModifiedAt;
            oLogin.ModifiedBy = oUserGroupObject.ModifiedBy;
        }

        private void ConvertToUserCompany(UserGroupObject oUserGroupObject, User oUser)
        {
            oUser.CompanyId = oUserGroupObject.CompanyOID;
            oUser.ModifiedAt = oUserGroupObject.ModifiedAt;
            oUser.ModifiedBy = oUserGroupObject.ModifiedBy;
        }

        /// <summary>
        /// Returns 0 both when the user does not exist and when its CompanyId differs.
        /// </summary>
        public int checkUserCompanyExists(int companyId, int userOID)
        {
            VelriRexEntities db = new VelriRexEntities();
            var uDetail = db.User.Where(usr => (usr.OID == userOID) && (usr.CompanyId == companyId)).ToList().ToList();
            if ((uDetail.ToList().Count()) > 0)
            {
                return 1;
            }
            else
                return 0;
        }

        public int checkCompanyCodeExists(string CompanyCode ,int OrgOID)
        {
            VelriRexEntities db = new VelriRexEntities();
            // Codes are compared ignoring case and every space, so "ab 12" matches "AB12". Only
            // active organisations count.
            var uDetail = db.Organisation.Where(org => (org.CompanyCode.ToLower().Replace(" ","")==(CompanyCode.ToLower().Replace(" ","")))&&org.Status=="A").ToList().ToList();
            if ((uDetail.ToList().Count()) > 0)
            {
                return 1;
            }
            else
                return 0;
        }
    }
}
