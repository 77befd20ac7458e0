/*
 * Manages landmarks, meaning named places with coordinates, city and type, and the per-company
 * landmark type names kept in LandmarkMaster. List queries go through the pGetLandmarkDetails and
 * pGetLandmarksAutoCompleteResult procedures, while single-row checks and writes use the Landmark
 * and LandmarkMaster sets. Create methods return the new key and name joined by "~". Deletes are
 * soft, setting Status "I", and the name lookups only match rows whose Status is "A". Each method
 * opens its own context, so nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
    public class PlaceAccount
    {

        /// <summary>
        /// Maps each row of the pGetLandmarkDetails procedure into a PlaceObject; the procedure
        /// receives the company, city and organisation in that order. Convert.ToInt32 turns null
        /// keys into 0.
        /// </summary>
        public List<PlaceObject> GetAllPlaceDetails(int ORGOID, int CompOID, int cityoid) 
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<PlaceObject> Get_Tbplace = new List<PlaceObject>();
            PlaceObject place = null;
            var result = odbtaxiEntities.pGetLandmarkDetails(CompOID,cityoid,ORGOID);
            foreach (var val in result)
            {
                place = new PlaceObject();
                place.OID = Convert.ToInt32(val.OID);
                place.OrganizationName = val.OrganisationName;
                place.OrgOID = val.orgoid;
                place.CompanyOID = Convert.ToInt32(val.CompanyID);
                place.PlaceName = val.PlaceName;
                place.Lat = val.Lat;
                place.Lng = val.Lng;
                place.CityOID = Convert.ToInt32(val.CityOID);
                place.typeOID = Convert.ToInt32(val.typeOID);               
                Get_Tbplace.Add(place);
            }
            return Get_Tbplace;
        }
    
        /// <summary>
        /// Returns 1 if the organisation has an active landmark with this name, else 0. Only the
        /// stored name is lowercased, so place must already be lowercase: "airport" matches a
        /// stored "AIRPORT", but "Airport" matches nothing.
        /// </summary>
        public int checkPlaceCompanyExists(int OrganzId,string place)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<Landmark> LMResult = odbtaxiEntities.Landmark.Where(oplace => oplace.OrganzId==OrganzId && oplace.PlaceName.ToLower() == place && oplace.Status=="A").ToList();
            List<Landmark> LMResult1 = LMResult.ToList();
            if (LMResult1.Count > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }

        }

        /// <summary>
        /// Inserts a new landmark and returns its generated OID and name joined by "~", for example
        /// "42~Central Station".
        /// </summary>
        public string CreatePlaceCompany(PlaceObject oPlaceObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            Landmark olan = new Landmark();
            ConvertToPlaceCompany(oPlaceObject, olan);
            odbtaxiEntities.Landmark.Add(olan);
            odbtaxiEntities.SaveChanges();
            return olan.OID.ToString() + "~" + olan.PlaceName;

        }


        /// <summary>
        /// Both branches set the same fields, so new and existing landmarks are filled alike.
        /// Status is always reset to "A", which means saving over a soft-deleted landmark makes it
        /// active again.
        /// </summary>
        private void ConvertToPlaceCompany(PlaceObject oPlaceObject, Landmark olan)
        {
            if (oPlaceObject.OID == 0)
            {
                olan.OrganzId = oPlaceObject.OrgOID;
                olan.PlaceName = oPlaceObject.PlaceName;
                olan.CityOID = oPlaceObject.CityOID;
                olan.Lat = oPlaceObject.Lat;
                olan.Lng = oPlaceObject.Lng;
                olan.CompanyID = oPlaceObject.CompanyOID;
                olan.typeOID = oPlaceObject.typeOID;
                olan.Status = "A";
            }
            else
            {
                olan.OrganzId = oPlaceObject.OrgOID;
                olan.PlaceName = oPlaceObject.PlaceName;
                olan.CityOID = oPlaceObject.CityOID;
                olan.Lat = oPlaceObject.Lat;
                olan.Lng = oPlaceObject.Lng;
                olan.CompanyID = oPlaceObject.CompanyOID;
                olan.typeOID = oPlaceObject.typeOID;
                olan.Status = "A";
            }
        }


        /// <summary>
        /// Loads the landmark by OID whatever its status. It returns 1 whether or not a row was
        /// found and updated.
        /// </summary>
        public int UpdatePlaceCompany(PlaceObject oPlaceObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var login_place = from oplace in odbtaxiEntities.Landmark
                              where oplace.OID == oPlaceObject.OID

                              select oplace;
            Landmark olandmark = login_place.ToList().FirstOrDefault();
            if(olandmark !=null)
            {
                this.ConvertToPlaceCompany(oPlaceObject, olandmark);
                odbtaxiEntities.SaveChanges();
            }
            
            return 1;
        }

        /// <summary>
        /// Soft delete that sets Status to "I"; First throws InvalidOperationException when no
        /// landmark has that OID.
        /// </summary>
        public string DeletePlaceDetail(int iOID)
        {

            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var place = (from place1 in odbtaxiEntities.Landmark
                         where (place1.OID == iOID)
                         select place1).First();
            place.Status = "I";
            odbtaxiEntities.SaveChanges();
            return "1";
        }


        /// <summary>
        /// Returns 1 if the company has an active type with this name, else 0. Unlike
        /// checkPlaceCompanyExists, both sides are lowercased here, so the match ignores case.
        /// </summary>
        public int checkmasterlandmarkcompanyExists(int companyId, string type)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<LandmarkMaster> LMResult = odbtaxiEntities.LandmarkMaster.Where(oplace => oplace.CompanyId == companyId && oplace.TypeName.ToLower() == type.ToLower() && oplace.Status == "A").ToList();
            List<LandmarkMaster> LMResult1 = LMResult.ToList();
            if (LMResult1.Count > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }

        }

        /// <summary>
        /// Inserts a new landmark type and returns its OID and uppercased name, for example
        /// "hospital" becomes "7~HOSPITAL".
        /// </summary>
        public string CreateMasterLandmark(PlaceObject oPlaceObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            LandmarkMaster olan = new LandmarkMaster();
            ConvertToLandmarkMasterCompany(oPlaceObject, olan);
            odbtaxiEntities.LandmarkMaster.Add(olan);
            odbtaxiEntities.SaveChanges();
            return olan.OID.ToString() + "~" + olan.TypeName;

        }


        /// <summary>
        /// Both branches set the same fields. TypeName is stored in uppercase, so a null TypeName
        /// throws NullReferenceException before anything is saved, and Status is always reset to
        /// "A".
        /// </summary>
        private void ConvertToLandmarkMasterCompany(PlaceObject oPlaceObject, LandmarkMaster olan)
        {
            if (oPlaceObject.OID == 0)
            {
                olan.TypeName = oPlaceObject.TypeName.ToUpper();
                olan.CompanyId = oPlaceObject.CompanyOID;
                olan.Status = "A";
            }
            else
            {
                olan.TypeName = oPlaceObject.TypeName.ToUpper();
                olan.CompanyId = oPlaceObject.CompanyOID;
                olan.Status = "A";
            }
        }


        /// <summary>
        /// Loads the type by OID whatever its status. It returns 1 whether or not a row was found
        /// and updated.
        /// </summary>
        public int UpdateLandmarkMaster(PlaceObject oPlaceObject)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var login_place = from oplace in odbtaxiEntities.LandmarkMaster
                              where oplace.OID == oPlaceObject.OID

                              select oplace;
            LandmarkMaster olandmark = login_place.ToList().FirstOrDefault();
            if (olandmark != null)
            {
                this.ConvertToLandmarkMasterCompany(oPlaceObject, olandmark);
                odbtaxiEntities.SaveChanges();
            }

            return 1;
        }

        /// <summary>
        /// Soft delete that sets Status to "I"; First throws InvalidOperationException when no type
        /// has that OID.
        /// </summary>
        public string DeleteLandmarkMaster(int iOID)
        {

            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            var place = (from place1 in odbtaxiEntities.LandmarkMaster
                         where (place1.OID == iOID)
                         select place1).First();
            place.Status = "I";
            odbtaxiEntities.SaveChanges();
            return "1";
        }

        /// <summary>
        /// Filtering by term and getInitList happens inside the pGetLandmarksAutoCompleteResult
        /// procedure. Here each row is only mapped to its OID, as a long, its name and its
        /// coordinates.
        /// </summary>
        public List<LandmarkAutoCompleteResultObject> GetLandmarksAutoCompleteResult(int ORGOID, int CompOID, int cityoid,string term,int getInitList)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<LandmarkAutoCompleteResultObject> Get_Landmarks = new List<LandmarkAutoCompleteResultObject>();
            LandmarkAutoCompleteResultObject places = null;
            var result = odbtaxiEntities.pGetLandmarksAutoCompleteResult(CompOID, cityoid, ORGOID, term,getInitList);
            foreach (var val in result)
            {
                places = new LandmarkAutoCompleteResultObject();
                places.OID = Convert.ToInt64(val.OID);
                places.PlaceName = val.PlaceName;
                places.Lat = val.Lat;
                places.Lng = val.Lng;
                Get_Landmarks.Add(places);
            }
            return Get_Landmarks;
        }

        /// <summary>
        /// Uses the same case rule as checkPlaceCompanyExists and returns the OID of the first
        /// active match, or 0 when there is none.
        /// </summary>
        public long GetPlaceIDByName(int OrganzId, string place)
        {
            VelriRexEntities odbtaxiEntities = new VelriRexEntities();
            List<Landmark> LMResult = odbtaxiEntities.Landmark.Where(oplace => oplace.OrganzId == OrganzId && oplace.PlaceName.ToLower() == place && oplace.Status == "A").ToList();
            List<Landmark> LMResult1 = LMResult.ToList();
            if (LMResult1.Count > 0)
            {
                return LMResult1[0].OID;
            }
            else
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns the first active match as (OID, Lat, Lng). No match and any exception both give
        /// (0, "0", "0"), so callers cannot tell a failure from an absent place.
        /// </summary>
        public Tuple<long,string,string> GetPlaceDetailesByName(int OrganzId, string place)
        {
            try
            {
                VelriRexEntities odbtaxiEntities = new VelriRexEntities();
                List<Landmark> LMResult = odbtaxiEntities.Landmark.Where(oplace => oplace.OrganzId == OrganzId && oplace.PlaceName.ToLower() == place && oplace.Status == "A").ToList();
                List<Landmark> LMResult1 = LMResult.ToList();
                if (LMResult1.Count > 0)
                {
                    return new Tuple<long, string,string>(LMResult1[0].OID,LMResult1[0].Lat,LMResult1[0].Lng);
                }
                else
                {
                    return new Tuple<long, string, string>(0, "0","0");
                }
            }
            catch
            {
                return new Tuple<long, string, string>(0, "0", "0");
            }

        }
    }
}
