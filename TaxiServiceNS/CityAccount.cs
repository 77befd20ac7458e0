/*
 * Lists, creates, edits and soft-deletes cities belonging to an organisation, with each method
 * working through its own VelriRexEntities context. CreateCity and UpdateCity both go through
 * ConvertToCity, which copies name, organisation and coordinates and sets status "A". Reads,
 * updates and the existence check consider only cities with status "A", and DeleteCity marks a
 * city "I" instead of removing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TaxiServiceNS
{
	public class CityAccount
	{
		/// <summary>
		/// this method to retrieve all City
		/// </summary>
		public List<CityObject> GetAllCity(int OrgId)
		{
			// Returns an empty list when the organisation is inactive or has no active cities,
			// because both status filters sit in the join's where clause.
			VelriRexEntities dbCityAccount = new VelriRexEntities();
			List<CityObject> lstCityObject = new List<CityObject>();
			CityObject oCityObject = null;
			var q = ((from company in dbCityAccount.Organisation
					  join place in dbCityAccount.City on company.OID equals place.OrgId
					  where 
                          company.Status == "A"
                          && place.status == "A" 
                          && company.OID == OrgId
					  select new
                     {   
						 company.OrganisationName, comOID = company.OID, place.OID,place.OrgId, place.CityName, place.Lat, place.Lng
					 }).ToList());
			foreach (var item in q)
			{
				oCityObject = new CityObject();
				oCityObject.OID = Convert.ToInt32(item.OID);
				oCityObject.OrgId = Convert.ToInt32(item.OrgId);
				oCityObject.CityName = item.CityName;
				oCityObject.Lat = item.Lat;
				oCityObject.Lng = item.Lng;
				lstCityObject.Add(oCityObject);
			}
			return lstCityObject;
		}
        /// <summary>
        /// This method is used to check whether the city exists or not
        /// </summary>
        /// <param name="City">name of the city</param>
        public int checkCityExists(string City)
        {
            VelriRexEntities db = new VelriRexEntities();
            // Matches the exact name among active cities of every organisation, since no
            // organisation filter is applied; one or more matches give 1, none gives 0.
            int count = ((from oplace in db.City where (oplace.CityName == City && oplace.status == "A") select oplace).ToList()).ToList().Count;
            if (count > 0)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
		/// <summary>
		/// this method to create City
        /// </summary>
		public int CreateCity(CityObject ocity)
		{
			VelriRexEntities taxiRouteDB = new VelriRexEntities();
			City NewCity = new City();


			ConvertToCity(ocity, NewCity);
			taxiRouteDB.City.Add(NewCity);
			taxiRouteDB.SaveChanges();

			// The OID read after SaveChanges is converted to int for the caller.
			return Convert.ToInt32(NewCity.OID);

		}

		/// <summary>
		/// Both branches assign the same fields, so a new city (OID 0) and an existing one get the
		/// same result: OID itself is never copied and status is set to "A".
		/// </summary>
		private void ConvertToCity(CityObject ocity, City oplace)
		{
			if (ocity.OID == 0)
			{
				oplace.CityName = ocity.CityName;
				oplace.OrgId = ocity.OrgId;
				oplace.Lat = ocity.Lat;
				oplace.Lng = ocity.Lng;
                oplace.status = "A";
			}
			else
			{
				oplace.CityName = ocity.CityName;
				oplace.OrgId = ocity.OrgId;
				oplace.Lat = ocity.Lat;
				oplace.Lng = ocity.Lng;
                oplace.status = "A";
			}
		}

        /// <summary>
        /// this method to Update City
        /// </summary>
        public int UpdateCity(CityObject ocity)
		{
			VelriRexEntities db = new VelriRexEntities();
			// Only an active city can be updated; an inactive or unknown OID leaves the database
			// unchanged.
			var entity = db.City.Where(city => city.OID == ocity.OID && city.status == "A").FirstOrDefault();
			if (entity != null)
			{
				ConvertToCity(ocity, entity);
				db.SaveChanges();
			}

			// Returns 1 whether or not a row was found and saved.
			return Convert.ToInt32("1");
		}

        /// <summary>
        /// This method will DeleteCity
        /// </summary>
        /// <param name="iOID">this method will set status as I</param>
        public string DeleteCity(int iOID)
        {
            VelriRexEntities db = new VelriRexEntities();
            // First throws InvalidOperationException if no city has this OID; otherwise the row is
            // kept and only its status changes to "I".
            var city = (from place in db.City
                        where place.OID == iOID
                        select place).First();
            city.status = "I";

            db.SaveChanges();
            return "1";
        }
	}


}
