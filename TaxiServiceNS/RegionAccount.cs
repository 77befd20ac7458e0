/*
 * Stores circular regions per company, each given by a centre latitude and longitude and a radius,
 * and soft-deletes them by setting Status "I". Region names are lowercased both on insert in
 * SaveRegion and on update through ConvertToRegion. ModifyRegion only touches active regions,
 * while DeleteRegion finds a region by OID whatever its status. Every method opens its own
 * context, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
    public class RegionAccount
    {

        /// <summary>
        /// Lists the company's active regions, copying each one's centre, radius, name and
        /// company-region flag into a new RegionObject.
        /// </summary>
        public List<RegionObject> GetRegion(int CompanyId) 
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<RegionObject> Get_TbRegion = new List<RegionObject>();
            var regionDetails = odbtaxiEntities.Region.Where(reg => reg.CompanyId == CompanyId  && reg.Status=="A").ToList();

            RegionObject region = null;
            foreach (var val in regionDetails)
            {
                region = new RegionObject();
                region.CenterLat = val.CenterLat;
                region.OID = val.OID;
                region.CenterLong = val.CenterLong;
                region.radius = val.Radius;
                region.RegionName = val.RegionName;
                region.IsCompanyRegion = val.IsCompanyRegion;
                Get_TbRegion.Add(region);
            }
            return Get_TbRegion;
        }
        /// <summary>
        /// Inserts a region with OrganizationOID and IsCompanyRegion fixed to 1 and both timestamps
        /// set to now. It returns 1 rather than the new OID, and a null RegionName throws before
        /// anything is saved.
        /// </summary>
        public int SaveRegion(RegionObject oRegionObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            Region re = new Region();
            re.CenterLong = Convert.ToDouble(oRegionObject.CenterLong);
            re.CenterLat = Convert.ToDouble(oRegionObject.CenterLat);
            re.Radius = Convert.ToDouble(oRegionObject.radius);
            re.RegionName = oRegionObject.RegionName.ToLower();
            re.CreatedAt  = DateTime.Now;
            re.CreatedBy = oRegionObject.CreatedBy;
            re.ModifiedAt = DateTime.Now;
            re.ModifiedBy = oRegionObject.ModifiedBy;
            re.Status = "A";
            re.CompanyId = oRegionObject.companyId;
            re.OrganizationOID= 1;
            re.IsCompanyRegion = 1;
            odbtaxiEntities.Region.Add(re);
            odbtaxiEntities.SaveChanges();
            return 1;

        }




        /// <summary>
        /// Updates only the centre, radius, lowercased name, modification stamp and status.
        /// CompanyId, OrganizationOID, IsCompanyRegion and the creation fields stay unchanged.
        /// </summary>
        private Region ConvertToRegion(RegionObject oRegionObject, Region Reg)
        {


            Reg.CenterLong = oRegionObject.CenterLong;
            Reg.CenterLat = oRegionObject.CenterLat;
            Reg.Radius = oRegionObject.radius;
            Reg.RegionName  = oRegionObject.RegionName.ToLower();
            Reg.ModifiedAt = DateTime.Now;
            Reg.ModifiedBy = oRegionObject.ModifiedBy;
            Reg.Status = "A";


            return Reg;

        }

        /// <summary>
        /// Finds only active regions, so an inactive or missing OID returns 0 without any change;
        /// otherwise it returns the updated region's OID.
        /// </summary>
        public int ModifyRegion(RegionObject oRegionObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var region = (from reg in odbtaxiEntities.Region
                         where (reg.OID == oRegionObject.OID && reg.Status=="A")
                         select reg).ToList();
            Region Reg=  region.FirstOrDefault();
            if(Reg!=null)
            {
                 this.ConvertToRegion(oRegionObject, Reg);

                odbtaxiEntities.SaveChanges();
              
            }
           
            return Reg != null ? Reg.OID : 0;
        }

        /// <summary>
        /// No status filter here, so deleting an already inactive region succeeds again. First
        /// throws InvalidOperationException when no region has that OID.
        /// </summary>
        public string DeleteRegion(int OID)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var region = (from reg in odbtaxiEntities.Region
                          where (reg.OID == OID)
                          select reg).First();
            region.Status = "I";
            odbtaxiEntities.SaveChanges();
            return "1";
        }


        /// <summary>
        /// Active regions of the company within the organisation (the company's own organisation:
        /// SaveRegion stores OrganizationOID as 1).
        /// </summary>
        public List<RegionObject> GetallRegions(int CompanyId, int OrgOID)
        {
            // OrgOID is compared with the joined company's OrganisationOID, not with the region's
            // own OrganizationOID column, so a company outside OrgOID gives an empty list. ToList
            // runs the query before the projection, so the RegionObject instances are built in
            // memory.
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            return (from reg in odbtaxiEntities.Region
                    join company in odbtaxiEntities.CallTaxiCompany on reg.CompanyId equals company.OID
                    where reg.CompanyId == CompanyId && company.OrganisationOID == OrgOID && reg.Status == "A"
                    select reg).ToList()
                .Select(val => new RegionObject { OID = val.OID, RegionName = val.RegionName, CenterLat = val.CenterLat, CenterLong = val.CenterLong, radius = val.Radius, IsCompanyRegion = val.IsCompanyRegion }).ToList();
        }
    }
}
