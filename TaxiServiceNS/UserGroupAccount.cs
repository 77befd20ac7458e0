/*
 * Maintains the Usergroup rows that link a user to a group: it creates, updates, lists through the
 * pGetUserGroup procedure and soft-deletes them. Create and modify share ConvertToUserGroup, which
 * decides from CreatedAt whether the creation fields may be written. Listing returns plain
 * UserGroupObject copies of the procedure rows. Deletion only sets Status to "I", and the row is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
    public class UserGroupAccount
    {
        public void CreateUserGroup(UserGroupObject oUserGroupObject)
        {
            VelriRexEntities oContext = new VelriRexEntities();

            Usergroup oUserGrp = new Usergroup();
            ConvertToUserGroup(oUserGroupObject, oUserGrp);
            oContext.Usergroup.Add(oUserGrp);
            oContext.SaveChanges();
        }

        /// <summary>
        /// OID, GroupOID, UserOID and the modified fields are copied on every call. CreatedAt,
        /// CreatedBy and Status "A" are written only when CreatedAt differs from DateTime.MinValue,
        /// the default of an unset DateTime. So an update that leaves CreatedAt unset keeps the
        /// stored creation data and status, while one that sets CreatedAt also sets the row back to
        /// "A".
        /// </summary>
        private Usergroup ConvertToUserGroup(UserGroupObject oUserGroupObject, Usergroup oUsergroup)
        {
            oUsergroup.OID = oUserGroupObject.OID;
            oUsergroup.GroupOID = oUserGroupObject.GroupOID;
            oUsergroup.UserOID = oUserGroupObject.UserOID;
            if (oUserGroupObject.CreatedAt != DateTime.MinValue)
            {
                oUsergroup.CreatedAt = oUserGroupObject.CreatedAt;
                oUsergroup.CreatedBy = oUserGroupObject.CreatedBy;
                oUsergroup.Status = "A";
            }
            oUsergroup.ModifiedAt = oUserGroupObject.ModifiedAt;
            oUsergroup.ModifiedBy = oUserGroupObject.ModifiedBy;
            return oUsergroup;
        }


        public void ModifyUserGroup(UserGroupObject oUserGroupObject)
        {
            VelriRexEntities oContext = new VelriRexEntities();

            Usergroup oUsergrp =
                (from usrGrp in oContext.Usergroup where usrGrp.OID == oUserGroupObject.OID select usrGrp)
                .FirstOrDefault();

            // When no row has the given OID, the method returns without error and nothing is
            // written.
            if (oUsergrp != null)
            {
                ConvertToUserGroup(oUserGroupObject, oUsergrp);
                oContext.SaveChanges();
            }

        }

        public List<UserGroupObject> SelectUserGroup(int OID, int UserOID, int OrgOID , int iCompOID, int GroupOID)
        {

            VelriRexEntities db = new VelriRexEntities();
            List<UserGroupObject> oUserGrpObject = new List<UserGroupObject>();
            UserGroupObject oUserGrp = null;

            // All filtering is done by the procedure, which takes UserOID, company, group,
            // organisation and OID in that order, not in this method's parameter order.
            List<pGetUserGroup_Result> lstfinal = db.pGetUserGroup(UserOID, iCompOID, GroupOID, OrgOID, OID).ToList();
           
            foreach (var ogetUserGrp in lstfinal)
            {

                oUserGrp = new UserGroupObject();
                // UserName is filled from the row's FirstName.
                oUserGrp.UserName = ogetUserGrp.FirstName;      
                  oUserGrp.OID =ogetUserGrp.usergroupOID;
                oUserGrp.GroupName =ogetUserGrp.GroupName;
                oUserGrp.UserOID = ogetUserGrp.UserOID;
                 oUserGrp.GroupOID = ogetUserGrp.GroupOID;
                // Convert.ToInt32 turns a null CompanyId into 0.
                oUserGrp.CompanyOID =Convert.ToInt32(ogetUserGrp.CompanyId);
                oUserGrp.RoleType = ogetUserGrp.RoleType;
                oUserGrpObject.Add(oUserGrp);
            }

            return oUserGrpObject;
        }

        /// <summary>
        /// Maps each entity, with its status and audit fields, onto a new UserGroupObject. An empty
        /// input gives an empty list.
        /// </summary>
        private List<UserGroupObject> ConvertToUserGroupObjectList(List<Usergroup> oLstUserGroup)
        {
            List<UserGroupObject> oLstUserObject = new List<UserGroupObject>();
            UserGroupObject oUserGroupObject = new UserGroupObject();
            foreach (Usergroup oUserGrp in oLstUserGroup)
            {
                oUserGroupObject = new UserGroupObject();
                oUserGroupObject.GroupOID = oUserGrp.GroupOID;
                oUserGroupObject.UserOID = oUserGrp.UserOID;
                oUserGroupObject.CreatedAt = oUserGrp.CreatedAt;
                oUserGroupObject.CreatedBy = oUserGrp.CreatedBy;
                oUserGroupObject.ModifiedAt = oUserGrp.ModifiedAt;
                oUserGroupObject.ModifiedBy = oUserGrp.ModifiedBy;
                oUserGroupObject.Status = oUserGrp.Status;
                oUserGroupObject.OID = oUserGrp.OID;
                oLstUserObject.Add(oUserGroupObject);
            }
            return oLstUserObject;
        }

        public void DeleteUserGroup(int iOID)
        {
            VelriRexEntities db = new VelriRexEntities();
            // First throws InvalidOperationException when no row has iOID, whereas ModifyUserGroup
            // ignores a missing row.
            var Usergroup = (from Usergrp in db.Usergroup where Usergrp.OID == iOID select Usergrp).First();

            Usergroup.Status = "I";
            db.SaveChanges();

            
        }
    }
}
