/*
 * Stores, deletes and searches saved landmark locations in app_location_address. createLandmark
 * builds a geography point, asks GetPointDistrict for the district containing it, and inserts the
 * row. GetLandmarks returns the ten stored locations nearest a point within 5000 metres as a JSON
 * array. Each method creates its own VelriRexEntities context.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.SqlServer.Types;
using System.Data.Entity.Spatial;
using System.Net.Http;
using Newtonsoft.Json;

namespace TaxiServiceNS
{
    public class LandmarksAccunt
    {

        public string createLandmark(LandmarkObject lmObj)
        {

            VelriRexEntities taxiEntities = new VelriRexEntities();

            // SqlGeography.Point takes latitude first and longitude second, with SRID 4326 (WGS
            // 84).
            SqlGeography location = SqlGeography.Point(lmObj.lat, lmObj.lng, 4326);

         


            DbGeography geoLocation;
            // Converts the SQL Server type into the DbGeography that the geom column maps to.
            geoLocation = DbSpatialServices.Default.GeographyFromProviderValue(location);

            var outDistrictOID = new System.Data.Entity.Core.Objects.ObjectParameter("districtOID", typeof(int));
            var outDistrictName = new System.Data.Entity.Core.Objects.ObjectParameter("districtName", typeof(string));

            // Longitude is passed before latitude, formatted with the invariant culture so the
            // decimal separator is always a period.
            taxiEntities.GetPointDistrict(lmObj.lng.ToString(CultureInfo.InvariantCulture), lmObj.lat.ToString(CultureInfo.InvariantCulture), outDistrictOID, outDistrictName);

            app_location_address loc = new app_location_address() { };

            loc.building = lmObj.name;
            loc.latitude = lmObj.lat;
            loc.longitude = lmObj.lng;
            loc.neighbouhood = lmObj.area;
            loc.street = lmObj.street;
            loc.userid = lmObj.userid;
            loc.geom = geoLocation;
            // The cast assumes the procedure found a district. A null output (DBNull) fails the
            // cast with an InvalidCastException.
            loc.DistrictOID = (int)outDistrictOID.Value;

            taxiEntities.app_location_address.Add(loc);
            taxiEntities.SaveChanges();
            // oid is read after SaveChanges, so a store-generated key has already been filled in.
            return loc.oid.ToString();
        }

        public string DeleteLandmark(LandmarkObject lmObj)
        {
            VelriRexEntities taxiEntities = new VelriRexEntities();
           
                // First throws InvalidOperationException when no row has this id.
                app_location_address landmark = taxiEntities.app_location_address.Where(loc => loc.oid == lmObj.id).First();
                taxiEntities.app_location_address.Remove(landmark);

                taxiEntities.SaveChanges();
                return landmark.oid.ToString();
           
        }

        public string GetLandmarks(LandmarkObject lmObj)
        {
            List<AppLocationObject> locObjs = new List<AppLocationObject>();

            VelriRexEntities taxiEntities = new VelriRexEntities();

            // Well-known text puts longitude before latitude, for example POINT(57.5 23.6).
            var searchPoint = string.Format(CultureInfo.InvariantCulture.NumberFormat, "POINT({0} {1})", lmObj.lng, lmObj.lat);


            var sourcePoint = DbGeography.PointFromText(searchPoint, 4326);

            // For SRID 4326, Distance is measured in metres, so the filter keeps points within 5
            // km, nearest first.
            var locations = taxiEntities.app_location_address.
                   Where(location => location.geom.Distance(sourcePoint) < 5000).
                   OrderBy(location => location.geom.Distance(sourcePoint));

            // ToList loads every match within 5 km, and Take(10) then keeps the ten closest in
            // memory.
            foreach (var loc in locations.ToList().Take(10)
            
                )
            {
                AppLocationObject ao = new AppLocationObject();
                ao.latitude = loc.latitude;
                ao.longitude = loc.longitude;
                ao.id = loc.oid;
                ao.building = loc.building;
                // Street and neighbourhood are joined with a comma. A null part concatenates as
                // empty text.
                ao.address = loc.street + "," + loc.neighbouhood;
                locObjs.Add(ao);
            }
            // Returns "[]" when no location lies within range.
            return JsonConvert.SerializeObject(locObjs);
        }
    }
}
