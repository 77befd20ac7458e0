/*
 * Lists, adds and deletes a company's map landmarks through stored procedures on a
 * VelriRexEntities context created for each call. Rows become CustomerPlacesObject items, and
 * write results are reduced to an id string or a bool.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
    public class CompanyLandmarkAccount
    {
        /// <summary>
        /// Builds one object per procedure row, copying OID, PlaceName, Lat and Lng. When there are
        /// no rows the list is empty.
        /// </summary>
        public List<CustomerPlacesObject> GetCompanyLandmarksForMap(int CompanyID,int orgId)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<CustomerPlacesObject> lstCompanyLandmark = new List<CustomerPlacesObject>();

            CustomerPlacesObject cmpLandmarkObj = null;
            foreach (var item in db.pGetCompanyLandmarksForMap(CompanyID,orgId))
            {
                cmpLandmarkObj = new CustomerPlacesObject();
                cmpLandmarkObj.LandmarkOID = item.OID;
                cmpLandmarkObj.LandmarkName = item.PlaceName;
                cmpLandmarkObj.Lat = item.Lat;
                cmpLandmarkObj.Long = item.Lng;
                lstCompanyLandmark.Add(cmpLandmarkObj);
            }
            return lstCompanyLandmark;
        }

        public string AddCompanyLandmarksOnMap(string placeName, string lat, string lng, int companyID, int orgId)
        {

            string retVal = "0";
            try
            {
                VelriRexEntities db = new VelriRexEntities();


                // The first value of the procedure result is parsed as an int. A positive value is
                // returned as the new id string. Zero or a negative value, an empty result (First
                // throws), a parse error or a database error all give "0".
                int result = Int32.Parse(db.AddCompanyLandmarkOnMap(placeName, lat, lng, companyID,orgId).First().ToString());
                if (result > 0)
                    retVal = result.ToString();

                return retVal;
            }
            catch (Exception ex)
            {
                return "0";
            }


        }

        public bool DeleteCompanyLandmarkOnMap(long landmark)
        {
            VelriRexEntities db = new VelriRexEntities();

            // Only a return value of exactly 1 counts as success. Any other value gives false, and
            // exceptions are not caught.
            int retVal = db.pDeleteCompanyLandmarkOnMap(landmark);
            bool bolReturn = false;
            if (retVal == 1)
                bolReturn = true;
            return bolReturn;

        }
    



    

    }
}
