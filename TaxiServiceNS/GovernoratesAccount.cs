/*
 * Exposes governorates and their cities as serializable objects, stored in the Driver_Districts
 * and Driver_District_Cities tables of the VelriRexEntities context. GovernorateModel and
 * CityModel are the data contract shapes passed in and out. GovernoratesAccount lists, adds and
 * deletes rows, copying only OID and Name when it reads them. Each method creates its own context
 * and commits with its own SaveChanges, so calls share no state. Removing a governorate's last
 * city also removes the governorate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace TaxiServiceNS
{
    // OBJECTS
    [System.Runtime.Serialization.DataContractAttribute]
    public class GovernorateModel
    {
        [System.Runtime.Serialization.DataMember]
        public int OID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public String Name { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int CreatedBy { get; set; }
        [System.Runtime.Serialization.DataMember]
        public String TokenID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int ModifiedBy { get; set; }
    }

    [System.Runtime.Serialization.DataContractAttribute]
    public class CityModel
    {
        [System.Runtime.Serialization.DataMember]
        public int OID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public String Name { get; set; }
        /// <summary>
        /// Governorate holds the OID of the owning Driver_Districts row; AddCity writes it to
        /// District_OID.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int Governorate { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int CreatedBy { get; set; }
        [System.Runtime.Serialization.DataMember]
        public String TokenID { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int ModifiedBy { get; set; }
    }

    public class GovernoratesAccount
    {
        /// <summary>
        /// Lists every governorate from Driver_Districts, highest OID first, leaving CreatedBy,
        /// ModifiedBy and TokenID unset.
        /// </summary>
        public List<GovernorateModel> GetGovernorate()
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            List<GovernorateModel> Governorates = new List<GovernorateModel>();

            var search = DBContext.Driver_Districts.OrderByDescending(g => g.OID).Select(g => g).ToList();
            foreach (var item in search)
            {
                GovernorateModel obj = new GovernorateModel();

                obj.OID = item.OID;
                obj.Name = item.Name;

                Governorates.Add(obj);
            }
            return Governorates;
        }

        public List<CityModel> GetCities(int Governorate)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            List<CityModel> Cities = new List<CityModel>();

            // Returns the cities of one governorate by its OID, highest OID first. Governorate on
            // the results stays 0.
            var search = DBContext.Driver_District_Cities.Where(m => m.District_OID == Governorate).OrderByDescending(m => m.OID).Select(m => m).ToList();
            foreach (var item in search)
            {
                CityModel obj = new CityModel();

                obj.OID = item.OID;
                obj.Name = item.Name;
                Cities.Add(obj);
            }
            return Cities;
        }

        public string DeleteGovernorateCity(int oid)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            var search = DBContext.Driver_District_Cities.Where(m => m.OID == oid).FirstOrDefault();
            if (search == null)
            {
                // "0" tells the caller that no city has this OID; nothing is removed.
                return "0";
            }
            int? DistrictOID = search.District_OID;
            if (search != null)
            {
                DBContext.Driver_District_Cities.Remove(search);
            }

            // The Remove above is not saved yet, so this query still counts the city being
            // deleted. A governorate with two cities gives 2 and survives, while one with a single
            // city gives 1 and is removed along with it.
            int cityCount = DBContext.Driver_District_Cities.Where(m => m.District_OID == DistrictOID).Count();
            if (cityCount == 1)
            {
                var District = DBContext.Driver_Districts.Where(m => m.OID == DistrictOID).FirstOrDefault();
                DBContext.Driver_Districts.Remove(District);
            }
            // One SaveChanges commits the city removal together with the governorate removal, when
            // that has been staged.
            DBContext.SaveChanges();

            // Returns the city count taken before the deletion, as a string.
            return cityCount.ToString();
        }

        public List<CityModel> GetCities(string Governorate)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            List<CityModel> Cities = new List<CityModel>();

            // Filters on the governorate's Name through a join, so cities of all governorates with
            // that name are merged into one list ordered by city OID.
            var search = from m in DBContext.Driver_District_Cities
                         join d in DBContext.Driver_Districts on m.District_OID equals d.OID
                         where d.Name == Governorate
                         orderby m.OID descending
                         select new { m };
            foreach (var item in search.ToList())
            {
                CityModel obj = new CityModel();

                obj.OID = item.m.OID;
                obj.Name = item.m.Name;
                Cities.Add(obj);
            }
            return Cities;
        }

        public string AddGovernorate(GovernorateModel obj)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            // Only Name is copied from obj; its OID and audit fields are not used.
            Driver_Districts driverDistricts = new Driver_Districts();
            driverDistricts.Name = obj.Name;
            DBContext.Driver_Districts.Add(driverDistricts);
            DBContext.SaveChanges();
            return "success";
        }
        public string AddCity(CityModel obj)
        {
            VelriRexEntities DBContext = new VelriRexEntities();
            Driver_District_Cities driverDistrictCity = new Driver_District_Cities();
            driverDistrictCity.Name = obj.Name;
            driverDistrictCity.District_OID = obj.Governorate;
            DBContext.Driver_District_Cities.Add(driverDistrictCity);
            DBContext.SaveChanges();
            return "success";
        }
    }
}
