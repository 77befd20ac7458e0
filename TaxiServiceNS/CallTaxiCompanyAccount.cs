/*
 * Creates, edits and soft-deletes call-taxi company rows and checks company names for duplicates,
 * with each public method opening its own VelriRexEntities context and saving through it.
 * AddCallTaxiCompany copies the caller's object into a new entity through
 * ConvertToCallTaxiCompany, which also stamps fixed operating settings. UpdateCallTaxiCompany
 * copies only the editable fields onto an existing row and leaves those settings alone. Deletion
 * sets status to "I" instead of removing the row, and the name check counts only rows with status
 * "A", so a deleted company's name can be used again. SaveCalltaxiPhoto changes only the Logo
 * column of one row.
 */
using System;
using System.Linq;

namespace TaxiServiceNS
{
    public class CallTaxiCompanyAccount
    {


        /// <summary>
        /// This method will AddCallTaxiCompany
        /// </summary>
        public long AddCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject)
        {
            // The context is created per call and the new entity is written only when SaveChanges
            // runs; the returned OID is read from the entity after that save.
            VelriRexEntities taxiDB = new VelriRexEntities();
            CallTaxiCompany oCallTaxiCompany = new CallTaxiCompany();
            
            ConvertToCallTaxiCompany(oCallTaxiCompanyObject, oCallTaxiCompany);
            taxiDB.CallTaxiCompany.Add(oCallTaxiCompany);

            taxiDB.SaveChanges();
            return oCallTaxiCompany.OID;
        }

        

        /// <summary>
        /// Sets only the Logo column of the company whose OID matches; if no row matches, nothing
        /// changes and no error is raised. The using block disposes the context once the save is
        /// done.
        /// </summary>
        public void SaveCalltaxiPhoto(string FileName, int OID)
        {
            using (VelriRexEntities db = new VelriRexEntities())
            {
                var result = db.CallTaxiCompany.Where(company => company.OID == OID).FirstOrDefault();
                if (result != null)
                {
                    result.Logo = FileName;
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Copies the caller's fields onto the entity, marks it active with status "A" and then
        /// fills operating settings with fixed values; AddCallTaxiCompany is its only caller here,
        /// so these fixed values apply to new companies.
        /// </summary>
        private void ConvertToCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject, CallTaxiCompany oCallTaxiCompany)
        {
            
            oCallTaxiCompany.OID = oCallTaxiCompanyObject.OID;
            oCallTaxiCompany.CompanyName = oCallTaxiCompanyObject.CompanyName;
            oCallTaxiCompany.Logo = oCallTaxiCompanyObject.Logo;
            oCallTaxiCompany.OrganisationOID = oCallTaxiCompanyObject.OrganisationOID;
            oCallTaxiCompany.City = oCallTaxiCompanyObject.City;
            oCallTaxiCompany.CityOID = oCallTaxiCompanyObject.CityOID;
            oCallTaxiCompany.MapType = oCallTaxiCompanyObject.MapType;
            oCallTaxiCompany.MeterType = oCallTaxiCompanyObject.MeterType;
            oCallTaxiCompany.KmLimit = oCallTaxiCompanyObject.KmLimit;
            oCallTaxiCompany.Language = oCallTaxiCompanyObject.LanguageType;
            oCallTaxiCompany.IsShown = oCallTaxiCompanyObject.IsShown;
            oCallTaxiCompany.Notification = oCallTaxiCompanyObject.Notification;
            oCallTaxiCompany.Charges = oCallTaxiCompanyObject.Charges;
            oCallTaxiCompany.BookingType = oCallTaxiCompanyObject.BookingType;
            oCallTaxiCompany.Listed_In_CustomerApp = oCallTaxiCompanyObject.Listed_In_CustomerApp;
            oCallTaxiCompany.status = "A";
            


            


            // These assignments replace the MapType, MeterType, KmLimit, Language and Charges
            // values copied above, so every new company starts with them whatever the caller sent;
            // UpdateCallTaxiCompany can change them afterwards.
            oCallTaxiCompany.MapType = "O";
            oCallTaxiCompany.MeterType = "M";
            oCallTaxiCompany.KmLimit = 90;
            oCallTaxiCompany.Language = "ar";
            oCallTaxiCompany.Charges = "10,15,20";

            // None of the settings from here on comes from the caller, except MeterTariffId and
            // DistrictOID.
            oCallTaxiCompany.DriverIsWaitingSMS = true;
            oCallTaxiCompany.CurrencyOID = 1;
            oCallTaxiCompany.DriversMaxDebitLimit = -1000;
            oCallTaxiCompany.IP = "203.0.113.10";
            oCallTaxiCompany.Port = 5056;
            oCallTaxiCompany.SpeedLimit1 = 90;
            oCallTaxiCompany.SpeedLimit2 = 120;
            oCallTaxiCompany.ShockThreshold = 10;
            oCallTaxiCompany.LoggOffRefreshTime = 60;
            oCallTaxiCompany.ClosedRefreshTime = 60;
            oCallTaxiCompany.NormalRefreshTime = 10;
            oCallTaxiCompany.IdealRefreshTimeRunning = 240;
            oCallTaxiCompany.IdealRefreshTimeNotRunning = 900;
            oCallTaxiCompany.ConsiderIdealAfter = 90;
            oCallTaxiCompany.ShowCustomerPhone = true;
            oCallTaxiCompany.Queue_In_RegionBorder_Only = true;
            oCallTaxiCompany.Cars_Appear_In_CustomerApp = "A";
            // TimeSpan.Parse reads "06:00" as six hours and "23:59:59" as one second before
            // midnight, so the office day runs between those two times of the same day.
            oCallTaxiCompany.Office_StartWorkingTime = TimeSpan.Parse("06:00");
            oCallTaxiCompany.Office_EndWorkingTime = TimeSpan.Parse("23:59:59");
            oCallTaxiCompany.MeterTariffId = oCallTaxiCompanyObject.MeterTariffId;
            oCallTaxiCompany.DistrictOID = oCallTaxiCompanyObject.DistrictOID;
            oCallTaxiCompany.SMSNotificationText = "السائق بالانتظار ، شبكة المسار تتمنى لكم رحلة سعيده";
        }

        /// <summary>
        /// This method will UpdateCallTaxiCompany
        /// </summary>
        public int UpdateCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject)
        {
            // Looks the company up by OID whatever its status, so an inactive company can be
            // edited too; status and the fixed settings from ConvertToCallTaxiCompany are not
            // touched here.
            VelriRexEntities dbCallAccount = new VelriRexEntities();
            var entity = dbCallAccount.CallTaxiCompany.Where(taxi => taxi.OID == oCallTaxiCompanyObject.OID).FirstOrDefault();
            if (entity != null)
            {
                entity.CompanyName = oCallTaxiCompanyObject.CompanyName;
                entity.Logo = oCallTaxiCompanyObject.Logo;
                entity.OrganisationOID = oCallTaxiCompanyObject.OrganisationOID;
                entity.City = oCallTaxiCompanyObject.City;
                entity.CityOID = oCallTaxiCompanyObject.CityOID;
                entity.MapType = oCallTaxiCompanyObject.MapType;
                entity.MeterType = oCallTaxiCompanyObject.MeterType;
                entity.KmLimit = oCallTaxiCompanyObject.KmLimit;
                entity.Language = oCallTaxiCompanyObject.LanguageType;
                entity.IsShown = oCallTaxiCompanyObject.IsShown;
                entity.Notification = oCallTaxiCompanyObject.Notification;
                entity.Charges = oCallTaxiCompanyObject.Charges;
                entity.BookingType = oCallTaxiCompanyObject.BookingType;
                entity.DistrictOID = oCallTaxiCompanyObject.DistrictOID;
                entity.MeterTariffId = oCallTaxiCompanyObject.MeterTariffId;
                entity.Listed_In_CustomerApp = oCallTaxiCompanyObject.Listed_In_CustomerApp;
            }
            // SaveChanges runs even when no row matched; nothing is pending then and the method
            // returns 0, which lets a caller tell a missing company from a saved one.
            dbCallAccount.SaveChanges();
            return entity != null ? entity.OID : 0;

        }

        /// <summary>
        /// This method will DeleteCallTaxiCompany
        /// </summary>
        public string DeleteCallTaxiCompany(int iOID)
        {
            VelriRexEntities dbDel = new VelriRexEntities();
            // First throws InvalidOperationException when no company has this OID, so the caller
            // gets an exception rather than a return value.
            var company = (from taxi in dbDel.CallTaxiCompany
                           where taxi.OID == iOID
                           select taxi).First();
            // Soft delete: the row stays in the table with status "I", and checkCompayNameExists
            // then ignores it.
            company.status = "I";
            dbDel.SaveChanges();
            return company.OID.ToString();
        }

        /// <summary>
        /// This method is used to check whether the company name is unique or not
        /// </summary>
        public int checkCompayNameExists(string fieldname, int OrgOID, int compOID)
        {
            VelriRexEntities dbCompany = new VelriRexEntities();

            int Number = 0;
            // Names are compared after removing spaces and lowercasing both sides, so "Blue Cab"
            // and "bluecab" count as the same name; only active companies inside an active
            // organisation with the given OrgOID are counted.
            int q = ((from company in dbCompany.CallTaxiCompany
                      join org in dbCompany.Organisation on company.OrganisationOID equals org.OID
                      where
                       company.CompanyName.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower()
                       && company.OrganisationOID == OrgOID
                       && org.Status == "A"
                       && company.status == "A"
                       && company.OID != compOID
                          select company).ToList()).ToList().Count;
            // Returns 1 when a matching name already exists, otherwise 0; the company given by
            // compOID is excluded from the check.
            if (q == 0)
            {
                Number = 0;
            }
            else if (q >= 1)
            {
                Number = 1;           
            }
            return Number;
        }

        /// <summary>
        /// Returns a new, empty CallTaxiCompanyObject; neither argument is read and no query runs.
        /// </summary>
        public CallTaxiCompanyObject GetCompanyMapSetting(int CompanyOID,int OrgOID)
        {
            return new CallTaxiCompanyObject();
        }





    }
}
