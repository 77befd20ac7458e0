/*
 * Maintains taxi-company groups, with every method opening its own VelriRexEntities context.
 * Create and modify copy fields through ConvertToGroup and save before returning. A new group is
 * active with status "A", and delete is a soft delete that sets status "I". Groups are listed
 * through the pGetgroup procedure, and names are checked for duplicates either across all groups
 * or within one company and organisation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace TaxiServiceNS
{
    public class GroupAccount
    {
        public int Creategroup(GroupObject oGroupObject)
        {
            VelriRexEntities FreshEntities = new VelriRexEntities();
            Group group = new Group();

            ConvertToGroup(oGroupObject, group);
            group.CreatedAt = System.DateTime.Now;
            group.CreatedBy = oGroupObject.CreatedBy;
            group.Status = "A";
            FreshEntities.Groups.Add(group);
            FreshEntities.SaveChanges();
            // Read after SaveChanges, so a key the database generates on insert is the value
            // returned.
            return group.OID;
        }
        /// <summary>
        /// Shared by create and modify. Status and CreatedAt/CreatedBy are set only by create,
        /// so a modify keeps them. companyId.Value throws when companyId is null.
        /// </summary>
        Group ConvertToGroup(GroupObject oGroupObject, Group oGroup)
        {
            oGroup.OID = oGroupObject.OID;
            oGroup.CompanyId = oGroupObject.companyId.Value;
            // Stamped on every create and modify, so a new group gets ModifiedAt as well as
            // CreatedAt.
            oGroup.ModifiedAt = System.DateTime.Now;
            oGroup.ModifiedBy = oGroupObject.ModifiedBy;
            oGroup.GroupName = oGroupObject.GroupName;
            return oGroup;
        }

        public int ModifyGroup(GroupObject oGroupObject)
        {
            VelriRexEntities FreshEntities = new VelriRexEntities();

            // ConvertToGroup later copies OID again, which leaves it unchanged because the row was
            // found by that same OID.
            Group group = FreshEntities.Groups.Where(grp => grp.OID == oGroupObject.OID).FirstOrDefault();
            if (group != null)
            {
                ConvertToGroup(oGroupObject, group);
                FreshEntities.SaveChanges();
            }
            // 0 means no group with that OID was found and nothing was saved.
            return group != null ? group.OID : 0;
        }
        public List<GroupObject> SelectGroup(int iOID, int companyId,int OrgOID)
        {
            VelriRexEntities FreshEntities = new VelriRexEntities();
            List<GroupObject> lstGroupObject = null;
            lstGroupObject = new List<GroupObject>();
            GroupObject oGroupObject = new GroupObject();
            // The procedure takes the organisation before the company, the reverse of this
            // method's parameter order.
            foreach (var item in FreshEntities.pGetgroup(iOID,OrgOID, companyId))
            {
                oGroupObject = new GroupObject();
                oGroupObject.GroupName = item.GroupName;
                oGroupObject.CompanyName = item.CompanyName;
                oGroupObject.companyId = item.CompanyId;
                oGroupObject.OID = item.OID;
                lstGroupObject.Add(oGroupObject);
            }
            return lstGroupObject;
        }
        public string Deletegroup(int iOID)
        {
            VelriRexEntities FreshEntities = new VelriRexEntities();
            // First throws InvalidOperationException when no group has this OID; otherwise the row
            // is kept and only its status changes to "I".
            Group FreshGroup = FreshEntities.Groups.Where(grp => grp.OID == iOID).First();
            FreshGroup.Status = "I";
            FreshEntities.SaveChanges();
            return FreshGroup.OID.ToString();
        }
        public bool isGroupExist(string groupName)
        {
            VelriRexEntities FreshEntities = new VelriRexEntities();
            string groupname = FreshEntities.Groups.Where(cgrp => cgrp.GroupName == groupName).Select(cgrp => cgrp.GroupName).FirstOrDefault();
            // When no row matches, groupname is null and the result is false; the C# comparison is
            // case-sensitive, so a row the database matched with different casing also gives
            // false.
            if (groupName == groupname)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Whether the company, within the organisation, already has a group of this name.
        /// </summary>
        public bool isGroupExist(string groupName, int companyId, int OrgOID)
        {
            VelriRexEntities FreshEntities = new VelriRexEntities();
            // Status is not filtered, so a group already set to "I" still counts as existing.
            return (from cgrp in FreshEntities.Groups
                    join company in FreshEntities.CallTaxiCompany on cgrp.CompanyId equals company.OID
                    where cgrp.GroupName == groupName && cgrp.CompanyId == companyId && company.OrganisationOID == OrgOID
                    select cgrp.OID).Any();
        }

    }
}
