/*
 * Reads a company's regions through two database procedures and copies each result row into a list
 * of plain objects.
 */
using System.Collections.Generic;

namespace TaxiServiceNS
{
    public class CompanyRegionAccount
    {
        /// <summary>
        /// This method will GetDriverRegionsByCompanyID 
        /// </summary>
        public List<CompanyRegionsObject> GetDriverRegionsByCompanyID(int companyId)
        {
            VelriRexEntities taxiCon = new VelriRexEntities();
            List<CompanyRegionsObject> zonesList = new List<CompanyRegionsObject>();
            CompanyRegionsObject zonesObject = null;
            // The procedure takes the company id as a string, so the int is converted before the
            // call; each row's OID, name and GeoLocation are copied unchanged.
            var sqlResult = taxiCon.pGetDriverRegionsByCompany(companyId.ToString());
            foreach (pGetDriverRegionsByCompany_Result r in sqlResult)
            {
                zonesObject = new CompanyRegionsObject();
                zonesObject.OID = r.OID;
                zonesObject.Name = r.Name;
                zonesObject.GeoLocation = r.GeoLocation;
                zonesList.Add(zonesObject);
            }

            return zonesList;
        }
        /// <summary>
        /// Maps each region row to its centre latitude, centre longitude, radius and name; an empty
        /// list comes back when the procedure returns no rows.
        /// </summary>
        public List<CompanyOfficeRegionDetailsObject> GetCompanyOfficeDetails(int companyID)
        {
            VelriRexEntities dbCompanyAccount = new VelriRexEntities();
            CompanyOfficeRegionDetailsObject objCompany ;
            List<CompanyOfficeRegionDetailsObject> companyList = new List<CompanyOfficeRegionDetailsObject>();
            var dbResult = dbCompanyAccount.GetCompanyRegionDetails(companyID);
            foreach (GetCompanyRegionDetails_Result itm in dbResult)
            {
                objCompany = new CompanyOfficeRegionDetailsObject();
                objCompany.CenterLat = itm.CenterLat;
                objCompany.CenterLong  = itm.CenterLong;
                objCompany.Radius  = itm.Radius;
                objCompany.RegionName  = itm.RegionName;
                companyList.Add(objCompany);
            }            
            return companyList;
        }
    }
}
