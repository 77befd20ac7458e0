/*
 * Wraps stored procedures for a company's vehicle queue. GetCompanyQueueSummary copies each
 * GetCompanyVehicleQSummary row into a VehicleQueueObjec, using the driver's first name as
 * DriverName. DeleteVehicleFromQueue pushes a "queue_out" notice to the driver before the removal
 * procedure runs. AddVehicleToQueueManually passes its arguments straight through. Both of those
 * methods return 0 on any exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Validation;
using System.Data.Entity;
using System.Net.Mail;


namespace TaxiServiceNS
{
    public class VehicleQueueAccount
    {

        public List<VehicleQueueObjec> GetCompanyQueueSummary(int CompanyID)
		{
			VelriRexEntities db = new VelriRexEntities();
			List<VehicleQueueObjec> vehicleQueueSummary = new List<VehicleQueueObjec>()
;
			var summaryRows = db.GetCompanyVehicleQSummary(CompanyID);
			VehicleQueueObjec obj = null;
			foreach (var item in summaryRows)
			{
				obj = new VehicleQueueObjec();
				obj.OID = item.OID;
				obj.Date = item.Date;
				obj.VehicleNumber = item.VehicleNumber;
				obj.DriverName = item.DriverFirstName;
				obj.Time = item.Time;
                obj.DriverId = item.DriverId;
                obj.RegionID = item.RegionID;
                obj.RegionName = item.RegionName;
				vehicleQueueSummary.Add(obj);
			}
			return vehicleQueueSummary;
		}
        public int DeleteVehicleFromQueue(int driverId, int companyId)
		{
            try
            {
                VelriRexEntities db = new VelriRexEntities();

                // An unknown driverId leaves driver null, so reading Push_Token throws, the catch
                // returns 0, and the removal procedure is never called.
                var driver = db.Driver.Where(s => s.OID == driverId).FirstOrDefault();
                Data data = new Data();
                CommonFunctions.sendFirebaseNotificationAsync(new Dictionary<string, string>()
                    {
                     { "bookingid",  "0"},
                    { "order", "0"},
                    { "address", ""},
                    { "name",""},
                    { "type", "queue_out" },
                    { "title", "queue_out" },
                   { "body","queue_out" }
                    },driver.Push_Token);
                // Returns the procedure's own result, after the push has already been sent.
                return db.DeleteVehicleFromQueue(driverId, companyId);
            }
            catch
            {
                return 0;
            }
        }

        public int AddVehicleToQueueManually(int vehicleId, int driverId, DateTime actionDate, TimeSpan actionTime, int companyId, string IMEIno)
        {
            try
            {
                VelriRexEntities db = new VelriRexEntities();
                return db.AddVehicleToQueueManually(vehicleId, driverId, actionDate, actionTime, companyId, IMEIno);
            }
            catch
            {
                return 0;
            }
           
        }

       

    }

    public class CompanyNotificationAccount
	{

	}
}
