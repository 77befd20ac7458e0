/*
 * Maps district rows to and from the serializable DistrictObj. GetCities reads every district into
 * DistrictObj records. UpdateCity and AddCityDtls copy a DistrictObj back onto a Districts entity,
 * parse geom as well-known text with SRID 4326, and save it. Each method creates its own
 * VelriRexEntities context, so no state is shared between calls. The two write methods catch their
 * exceptions and report the outcome as a string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Entity.Spatial;
using System.Data.Entity;

namespace TaxiServiceNS
{
    /// <summary>
    /// The contract names differ from the entity names: CityName maps to DistrictName,
    /// CustomerPoints to Points, the customer per-unit and rate fields to PointsBonusPerUnit and
    /// PointCoversionRate, and geom carries the geometry as well-known text. CreatedBy, TokenID and
    /// ModifiedBy are neither read nor written by the methods in this class.
    /// </summary>
    [DataContract]
    public class DistrictObj
    {
        [DataMember] public int OID { get; set; }
        [DataMember] public string CityName { get; set; }
        [DataMember] public double SearchDistance { get; set; }
        [DataMember] public int CustomerPoints { get; set; }
        [DataMember] public int CustomerPointsConversionRate { get; set; }
        [DataMember] public int CustomerPointsPerUnit { get; set; }
        [DataMember] public int DriverPoints { get; set; }
        [DataMember] public int DriverPointsConversionRate { get; set; }
        [DataMember] public int DriverPointsPerUnit { get; set; }
        [DataMember] public string geom { get; set; }
        [DataMember] public int CreatedBy { get; set; }
        [DataMember] public string TokenID { get; set; }
        [DataMember] public int ModifiedBy { get; set; }
    }
    public class CitiesAccount
    {
        public List<DistrictObj> GetCities()
        {
            VelriRexEntities dbContext = new VelriRexEntities();
            List<DistrictObj> itemsList = new List<DistrictObj>();
            // Ordering by OID descending puts the highest-numbered districts first.
            var cities = (from c in dbContext.Districts orderby c.OID descending select c).ToList();
            DistrictObj obj;
            foreach (var item in cities)
            {
                obj = new DistrictObj();
                obj.OID = item.OID;
                obj.CityName = item.DistrictName;
                // Each .Value read needs the column to hold a value, and an empty one throws.
                // GetCities has no catch, so a single incomplete row fails the whole call.
                obj.SearchDistance = item.SearchDistance.Value;
                obj.geom = item.GeoLocation.WellKnownValue.WellKnownText;
                obj.CustomerPoints = item.Points.Value;
                obj.CustomerPointsPerUnit = item.PointsBonusPerUnit.Value;
                // The customer conversion rate is cast to int while the driver rate is assigned
                // directly, so any fractional part of the customer rate is dropped.
                obj.CustomerPointsConversionRate = (int)item.PointCoversionRate.Value;

                obj.DriverPoints = item.DriverPoints.Value;
                obj.DriverPointsPerUnit = item.DriverPointsBonusPerUnit.Value;
                obj.DriverPointsConversionRate = item.DriverPointCoversionRate.Value;


                itemsList.Add(obj);
            }

            return itemsList;
        }
        public string UpdateCity(DistrictObj obj)
        {
            try
            {
                VelriRexEntities dbContext = new VelriRexEntities();

                // If no district has this OID, cityObj1 is null and the first assignment throws;
                // the catch below turns that into a "failed:" string.
                Districts cityObj1 = dbContext.Districts.Where(c => c.OID == obj.OID).FirstOrDefault();

                cityObj1.DistrictName = obj.CityName;
                cityObj1.SearchDistance = obj.SearchDistance;
                cityObj1.Points = obj.CustomerPoints;
                cityObj1.PointCoversionRate = obj.CustomerPointsConversionRate;
                cityObj1.PointsBonusPerUnit = obj.CustomerPointsPerUnit;

                cityObj1.DriverPoints = obj.DriverPoints;
                cityObj1.DriverPointCoversionRate = obj.DriverPointsConversionRate;
                cityObj1.DriverPointsBonusPerUnit = obj.DriverPointsPerUnit;


                // Well-known text that cannot be parsed makes FromText throw before SaveChanges,
                // so none of the copied values are written.
                cityObj1.GeoLocation = DbGeometry.FromText(obj.geom, 4326);

                dbContext.SaveChanges();

                return "success";
            }
            catch (Exception ex)
            {
                // The null-conditional keeps the message buildable when there is no inner
                // exception.
                return "failed: " + ex.Message + " " + ex.InnerException?.Message;
            }
        }
        public string AddCityDtls(DistrictObj obj)
        {
            try
            {
                VelriRexEntities dbContext = new VelriRexEntities();
                Districts cityObj1 = new Districts();

                cityObj1.DistrictName = obj.CityName;
                cityObj1.SearchDistance = obj.SearchDistance;
                cityObj1.Points = obj.CustomerPoints;
                cityObj1.PointCoversionRate = obj.CustomerPointsConversionRate;
                cityObj1.PointsBonusPerUnit = obj.CustomerPointsPerUnit;

                cityObj1.DriverPoints = obj.DriverPoints;
                cityObj1.DriverPointCoversionRate = obj.DriverPointsConversionRate;
                cityObj1.DriverPointsBonusPerUnit = obj.DriverPointsPerUnit;
                // New districts always start active, and UpdateCity never changes Is_Active.
                cityObj1.Is_Active = true;
                // The well-known text is parsed with SRID 4326, the same as used by
                // UpdateCity.
                cityObj1.GeoLocation = DbGeometry.FromText(obj.geom, 4326);

                dbContext.Districts.Add(cityObj1);
                dbContext.SaveChanges();
                return "success";
            }
            catch (Exception)
            {
                // Unlike UpdateCity, this method discards the exception detail.
                return "failed";
            }
        }
    }
}
