/*
 * Gives three driver lists for a company: drivers by destination region of a landmark, by distance
 * from a landmark, and by queue order. Each list comes from its own stored procedure. Rows are
 * mapped the same way in each, with a null ApplicationStatus becoming 0, and the procedure's row
 * order is kept.
 */
using System.Collections.Generic;

namespace TaxiServiceNS
{
    public class DriverListAccount
    {
        public List<DriverListObj> GetDriversByRegion(int CompanyID,long LandmarkID)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<DriverListObj> lstDrivers = new List<DriverListObj>();

            DriverListObj driverListObj = null;
            // This procedure takes the landmark id first and the company id second, the reverse of
            // GetDriversByDistance1 below.
            foreach (var driver in db.GetDriversByDistinationRegion1(LandmarkID, CompanyID))
            {
                driverListObj = new DriverListObj();
                driverListObj.DriverName = driver.DriverName;
                driverListObj.DriverOID = driver.DriverOID;
                driverListObj.ApplicationStatus = driver.ApplicationStatus.HasValue ? driver.ApplicationStatus.Value : 0;
                lstDrivers.Add(driverListObj);
            }
            return lstDrivers;
        }

        public List<DriverListObj> GetDriversByDistnance(int CompanyID,long LandmarkID)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<DriverListObj> lstDrivers = new List<DriverListObj>();

            DriverListObj driverListObj = null;
            // The company id comes first here; swapping the two arguments would compile but query
            // the wrong ids.
            foreach (var driver in db.GetDriversByDistance1(CompanyID, LandmarkID))
            {
                driverListObj = new DriverListObj();
                driverListObj.DriverName = driver.DriverName;
                driverListObj.DriverOID = driver.DriverOID;
                driverListObj.ApplicationStatus = driver.ApplicationStatus.HasValue ? driver.ApplicationStatus.Value : 0;
                lstDrivers.Add(driverListObj);
            }
            return lstDrivers;
        }

        public List<DriverListObj> GetDriversByOrder(int CompanyID)
        {
            VelriRexEntities db = new VelriRexEntities();
            List<DriverListObj> lstDrivers = new List<DriverListObj>();

            DriverListObj driverListObj = null;
            // Takes only the company id; any ordering of the drivers comes from the procedure's
            // row order.
            foreach (var driver in db.GetDriversListByQOrder(CompanyID))
            {
                driverListObj = new DriverListObj();
                driverListObj.DriverName = driver.DriverName;
                driverListObj.DriverOID = driver.DriverOID;
                driverListObj.ApplicationStatus = driver.ApplicationStatus.HasValue ? driver.ApplicationStatus.Value : 0;
                lstDrivers.Add(driverListObj);
            }
            return lstDrivers;
        }

    }
}
