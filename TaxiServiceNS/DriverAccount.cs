/*
 * Reads and writes driver, customer, wallet-balance and exception-list records for a taxi service
 * through the VelriRexEntities context. Reads either query entity sets with LINQ or enumerate
 * stored-procedure results, and copy each row into a plain object for the caller. Writes load or
 * create an entity, change it and call SaveChanges in the same method. Each public method creates
 * its own context, so calls share no state and can be made in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace TaxiServiceNS
{
    public class DriverAccount
    {
        /// <summary>
        /// Returns the Pic value of the first profile-picture row for the driver, or an empty
        /// string when the driver has none.
        /// </summary>
        public string getDriverPhoto(int driverOID)
        {
            // FirstOrDefault has no ordering, so if a driver has several picture rows the database
            // decides which one is returned.
            var driverPhoto = new VelriRexEntities().Driver_Profile_Pic
                              .Where(p => p.DriverId == driverOID)
                              .Select(p => p.Pic).FirstOrDefault();
            if (driverPhoto != null)
            {
                return driverPhoto.ToString();
            }

            return "";

        }
        /// <summary>
        /// Copies the editable fields from the incoming object onto an existing entity and returns
        /// the same instance. CreatedAt, CreatedBy and Status keep their stored values, and
        /// ModifiedBy takes the value of CreatedBy.
        /// </summary>
        private Driver ConvertToDriver(DriverObject oDriverObject, Driver oDriver)
        {
            // Reading .Value on the nullable CompanyId throws InvalidOperationException when the
            // incoming object has no company.
            oDriver.CompanyId = oDriverObject.CompanyId.Value;
            oDriver.OID = oDriverObject.OID;
            oDriver.DriverFirstName = oDriverObject.DriverFirstName;
            oDriver.DriverLastName = oDriverObject.DriverLastName;
            oDriver.EMailID = oDriverObject.EMailID;
            oDriver.DOJ = oDriverObject.DOJ;
            oDriver.GenderOID = oDriverObject.GenderOID;
            oDriver.EmpID = oDriverObject.EmpID;
            oDriver.PermanentAddress = oDriverObject.PermanentAddress;
            oDriver.LicExpDate = oDriverObject.LicExpDate;
            oDriver.Photo = oDriverObject.Photo;
            oDriver.ModifiedAt = System.DateTime.Now;
            oDriver.ModifiedBy = oDriverObject.CreatedBy;
            oDriver.CorporateMobileNumber = oDriverObject.CorporateMobileNumber;
            oDriver.DrivingExperience = oDriverObject.DrivingExperience;
            oDriver.IDProof = oDriverObject.IDProof;
            oDriver.RegisteredFrom = oDriverObject.RegisteredFrom;
            oDriver.viewed = oDriverObject.Viewed;
            // A TypeCode of "0" leaves the stored code unchanged. For example, "0" keeps the
            // existing value, while "5" overwrites it.
            if (oDriverObject.TypeCode != "0")
            {
                oDriver.TypeCode = oDriverObject.TypeCode;

            }


            return oDriver;
        }

        /// <summary>
        /// Updates an existing driver and its dashboard row in one save. Returns the driver's OID,
        /// or 0 when no driver has the given OID, in which case nothing is written.
        /// </summary>
        public long ModifyDriver(DriverObject oDriverObject)
        {
            VelriRexEntities Obd = new VelriRexEntities();

            Driver oModifyDriver = Obd.Driver.Where(driver => driver.OID == oDriverObject.OID).FirstOrDefault();
            if (oModifyDriver != null)
            {
                // The entity is tracked by Obd and is changed in place, so the returned reference
                // is not needed for SaveChanges to pick up the edits.
                ConvertToDriver(oDriverObject, oModifyDriver);

                // The dashboard keeps its own copy of the car type and IMEI. ConvertToDriver does
                // not set CarTypeOID or IMEINumber, so the values copied here are the ones already
                // stored on the driver.
                Dashboard da = Obd.Dashboard.Where(d => d.DriverOID == oModifyDriver.OID)
                                    .FirstOrDefault();

                if (da != null)
                {
                    da.CarType = oModifyDriver.CarTypeOID;
                    da.IMEIno = oModifyDriver.IMEINumber;
                }

                // A single SaveChanges writes the driver and dashboard changes together.
                Obd.SaveChanges();
            }

            return oModifyDriver != null ? oModifyDriver.OID : 0;
        }

        /// <summary>
        /// Maps each row of the pGetDrivers procedure to a DriverObject and returns an empty list
        /// when the procedure yields no rows.
        /// </summary>
        public List<DriverObject> SelectDriver(int UserOID, int? companyId, int OrgOID)
        {
            VelriRexEntities Obd = new VelriRexEntities();

            List<DriverObject> DriverList = new List<DriverObject>();

            DriverObject DObj = null;


            // The procedure takes its arguments in the order user, organisation, company, which
            // differs from this method's parameter order.
            foreach (pGetDrivers_Result oDriver in Obd.pGetDrivers(UserOID, OrgOID, companyId))
            {
                DObj = new DriverObject();
                DObj.DriverFirstName = oDriver.DriverFirstName;
                DObj.DriverLastName = oDriver.DriverLastName;
                DObj.Photo = oDriver.Photo;
                DObj.doj = oDriver.DOJ;
                DObj.LicExpdate = oDriver.LicExpDate;
                DObj.CompanyName = oDriver.compName;
                DObj.PermanentAddress = oDriver.PermanentAddress;
                DObj.OID = oDriver.OID;
                DObj.CorporateMobileNumber = oDriver.CorporateMobileNumber;
                DObj.DrivingExperience = oDriver.DrivingExperience;
                DObj.IDProof = oDriver.IDProof;
                DObj.EmpID = oDriver.EmpID;
                DObj.CompanyId = oDriver.CompanyId;
                DObj.TypeCode = oDriver.TypeCode;
                DObj.EMailID = oDriver.EMailID;
                DObj.Documents = oDriver.Documents;
                DObj.RegisteredFrom = oDriver.RegisteredFrom;
                DObj.Viewed = oDriver.viewed;
                DriverList.Add(DObj);
            }

            return DriverList;
        }

        /// <summary>
        /// Builds a name-to-text map of the requested Driver properties for one driver, and returns
        /// an empty map when no driver matches.
        /// </summary>
        public Dictionary<string, string> GetDriverFields(int driverOID, List<object> fields)
        {
            VelriRexEntities Obd = new VelriRexEntities();

            var varDrivers = Obd.Driver.
                             Where(driver => driver.OID == driverOID)
                            .Distinct();

            Dictionary<string, string> reqDetails = new Dictionary<string, string>();

            foreach (var driver in varDrivers)
            {

                foreach (System.Reflection.PropertyInfo prop in driver.GetType().GetProperties())
                {
                    // fields holds objects, so Contains uses object equality. Only string entries
                    // that match a property name exactly, including case, select a property. For
                    // example, ["EMailID", "Photo"] yields two entries, and "emailid" yields none.
                    if (fields.Contains(prop.Name))
                    {
                        var value = driver.GetType().GetProperty(prop.Name).
                                    GetValue(driver, null);
                        // Convert.ToString turns a null property value into an empty string. Add
                        // throws if the same name is added twice, which would happen if more than
                        // one row came back.
                        reqDetails.Add(prop.Name.ToString(), Convert.ToString(value));
                    }

                }
            }
            return reqDetails;
        }

        /// <summary>
        /// Inserts a new active driver (Status "A") with a fixed EmpID, gender 1, empty email and
        /// photo, and every date set to the current time.
        /// </summary>
        public void InsertUpdatedOnlineDrivers(int OID, string DriverName, string BatchNumber, string PhoneNo
                                               , string LicenseNo, string DOB, string LicenseType, string Experience, string Address, string Qualification)
        {

            VelriRexEntities Obd = new VelriRexEntities();
            Driver objDriver = new Driver();
            objDriver.DriverFirstName = DriverName;
            objDriver.DriverLastName = DriverName;


            objDriver.DrivingExperience = Experience;
            objDriver.PermanentAddress = Address;

            objDriver.CreatedAt = System.DateTime.Now;
            objDriver.CreatedBy = 0;
            objDriver.Status = "A";
            objDriver.EMailID = "";
            objDriver.DOJ = System.DateTime.Now;
            objDriver.GenderOID = 1;
            objDriver.EmpID = "ONLINE001";
            objDriver.LicExpDate = System.DateTime.Now;
            objDriver.Photo = "";
            objDriver.ModifiedAt = System.DateTime.Now;
            objDriver.ModifiedBy = 0;

            // Add only stages the entity. The row is written by the SaveChanges that follows.
            Obd.Driver.Add(objDriver);
            Obd.SaveChanges();

        }

        /// <summary>
        /// Maps each row of the pGetAllCustomers procedure for the organisation to a
        /// CustomerObject.
        /// </summary>
        public List<CustomerObject> GetAllCustomers(int OrgOID)
        {
            VelriRexEntities Obd = new VelriRexEntities();

            List<CustomerObject> CustomersList = new List<CustomerObject>();

            CustomerObject CObj = null;


            foreach (pGetAllCustomers_Result oCustomer in Obd.pGetAllCustomers(OrgOID))
            {
                CObj = new CustomerObject();
                CObj.Name = oCustomer.CustomerName;
                CObj.MobileNo = oCustomer.MobileNo;
                CObj.EmailId = oCustomer.EmailId;
                CObj.DateTime = oCustomer.CreatedAt;
                CObj.IsBlocked = oCustomer.IsBlocked;
                CObj.OID = oCustomer.OID;

                CustomersList.Add(CObj);
            }

            return CustomersList;
        }

        /// <summary>
        /// Sets the customer's IsBlocked flag to Status and returns the customer OID, or 0 when no
        /// customer matches, in which case nothing is saved.
        /// </summary>
        public long BlockCustomer(int CustomerOID, int Status)
        {
            VelriRexEntities Obd = new VelriRexEntities();

            Fresh_CustomerLogin oCustomer = Obd.Fresh_CustomerLogin.Where(customer => customer.OID == CustomerOID).FirstOrDefault();

            if (oCustomer != null)
            {
                // Convert.ToByte throws OverflowException for a Status outside 0 to 255, such as
                // -1 or 256.
                oCustomer.IsBlocked = Convert.ToByte(Status);

                Obd.SaveChanges();
            }

            return oCustomer != null ? oCustomer.OID : 0;
        }

        /// <summary>
        /// Returns the procedure's result, -2 when the input fails the length checks, or 0 when
        /// anything throws. A null name or phone also ends up as 0, through the exception raised by
        /// .Length.
        /// </summary>
        public int UpdateDriverNameAndPhone(int driverOId, int companyId, string driverFirstName,string driverPhoneNo)
        {
            int returnValue;

            try
            {
                // The name needs at least 3 characters and the phone at least 7. For example, "Al"
                // with "9876543" gives -2 without calling the database.
                if (driverFirstName.Length >= 3 && driverPhoneNo.Length >= 7)
                {
                    returnValue = new VelriRexEntities().UpdateDriverNameAndMobile(driverOId, companyId,driverFirstName, driverPhoneNo);
                }
                else
                {
                    returnValue = -2;
                }
            }

            catch
            {
                returnValue = 0;
            }
            return returnValue;

        }

        /// <summary>
        /// Lists the wallet balance and rating summary of each driver in the company, as returned
        /// by GetDriversBallanceForCompany.
        /// </summary>
        public List<DriverBallanceObject> GetDriversBallance(int companyId)
        {
            VelriRexEntities velriRexEntities = new VelriRexEntities();
            List<DriverBallanceObject> driverBallanceList = new List<DriverBallanceObject>();
            DriverBallanceObject DObj = null;
            foreach (GetDriversBallanceForCompany_Result item in velriRexEntities.GetDriversBallanceForCompany(companyId))
            {

                DObj = new DriverBallanceObject();
                DObj.OID = item.OID;
                DObj.DriverFirstName = item.DriverFirstName;
                DObj.CorporateMobileNumber = item.CorporateMobileNumber;
                // The balance is rounded to two decimals, so 10.456 becomes 10.46.
                DObj.Driver_Wallet_Balance = Math.Round(item.Driver_Wallet_Balance, 2);
                DObj.DriverAppVersion = item.DriverAppVersion;
                DObj.IMEINumber = item.IMEINumber;
                DObj.Avarge_Rating = item.Avarge_Rating;
                DObj.Total_Number_Of_Ratings = item.Total_Number_Of_Ratings;
                DObj.CreatedAt = item.CreatedAt;
                driverBallanceList.Add(DObj);
            }
            return driverBallanceList;
        }


        /// <summary>
        /// Passes all filters unchanged to the GetDriverBallanceDetails procedure, including null
        /// dates, and maps each transaction row.
        /// </summary>
        public List<DriverBallanceDetailsObject> GetDriverBallanceDetails(int driverOID, long userOID,
                                                                            string token, DateTime? fromDate,
                                                                            DateTime? toDate, string transactionIDList)
        {
            VelriRexEntities velriRexEntities = new VelriRexEntities();
            List<DriverBallanceDetailsObject> driverBalanceDetailsList = new List<DriverBallanceDetailsObject>();
            DriverBallanceDetailsObject DObj;
            foreach (GetDriverBallanceDetails_Result item in velriRexEntities.GetDriverBallanceDetails(driverOID, userOID, token, fromDate, toDate, transactionIDList))
            {
                DObj = new DriverBallanceDetailsObject();
                DObj.Transaction_ID = item.Transaction_ID;
                DObj.DriverName = item.DriverName;
                DObj.Amount = Math.Round(item.Amount,2);
                DObj.Transaction_DateTime = item.Transaction_DateTime;
                DObj.Related_BookingID = item.Related_BookingID;
                DObj.CustomerOID = item.CustomerOID;
                // A missing previous balance becomes 0. A present one is rounded to two decimals,
                // so 99.999 becomes 100.
                DObj.PreviousBalance = !item.Previous_Balance.HasValue ? 0 : Math.Round((double)item.Previous_Balance, 2);
                DObj.Notes = item.Notes;
                DObj.PaymentTypeOID = item.PaymentType;
                DObj.TypeText = item.TypeText;
                DObj.UserOID = item.UserOID;
                DObj.ActionBy = item.ActionBy;
                driverBalanceDetailsList.Add(DObj);
            }

            return driverBalanceDetailsList;
        }

        /// <summary>
        /// Lists exception-list entries with their driver's first name and district name.
        /// </summary>
        public List<DriverExcption> GetDriversExcptionList()
        {
            VelriRexEntities velriRexEntities = new VelriRexEntities();

            // Both joins are inner joins, so an entry whose driver or district row is missing is
            // left out. The int? cast lets the non-nullable driver OID be compared with the
            // entry's DriverOID.
            var result = from driverExList in velriRexEntities.DriversExcptionList
                         join driver in velriRexEntities.Driver on driverExList.DriverOID equals (int?)driver.OID
                         join dist in velriRexEntities.Districts on driverExList.DistrictId equals dist.OID
                         select new { driverExList, DriverName = driver.DriverFirstName, dist.DistrictName };

            // ToList runs the query once, before the mapping loop below.
            var resultList = result.ToList();

            List<DriverExcption> driverExcptionList = new List<DriverExcption>();

            foreach (var item in resultList)
            {

                DriverExcption driverExcption = new DriverExcption();
                driverExcption.OID = item.driverExList.OID;
                driverExcption.IMEINo = item.driverExList.IMEINo;
                driverExcption.DistrictId = item.driverExList.DistrictId;
                driverExcption.DistrictName = item.DistrictName;
                driverExcption.DriverName = item.DriverName;
                driverExcptionList.Add(driverExcption);

            }

            return driverExcptionList;
        }

        /// <summary>
        /// Adds a driver, IMEI and district to the exception list and returns the new entry's OID.
        /// </summary>
        public long AddDriverToExcptionList(int driverOID, string IMEIno, int districtId)
        {
            VelriRexEntities velriRexEntities = new VelriRexEntities();

            var driverExcptionList = new DriversExcptionList()
            {
                DriverOID = driverOID,
                IMEINo = IMEIno,
                DistrictId = districtId
            };


            velriRexEntities.DriversExcptionList.Add(driverExcptionList);

            velriRexEntities.SaveChanges();

            // OID is read after SaveChanges, when Entity Framework has filled in a store-generated
            // key on the entity.
            return driverExcptionList.OID;

        }

        /// <summary>
        /// Removes the exception entry with the given OID and returns 1 once SaveChanges completes.
        /// </summary>
        public int DeleteDriverFromExcptionList(int oid)
        {
            VelriRexEntities velriRexEntities = new VelriRexEntities();

            DriversExcptionList excptionEntry = velriRexEntities.DriversExcptionList
                                                    .Where(exList => exList.OID == oid).FirstOrDefault();
            velriRexEntities.DriversExcptionList.Remove(excptionEntry);

            velriRexEntities.SaveChanges();

            return 1;
        }

        /// <summary>
        /// Returns IMEI, OID and first name from the first row that GetDriverIMEINo yields for the
        /// mobile number, or null when there is none.
        /// </summary>
        public DriverIMEIDetailsInfo GetDriverInfo(string driverMobile)
        {



            foreach (GetDriverIMEINo_Result item in new VelriRexEntities().GetDriverIMEINo(driverMobile))
            {

                // Returning inside the loop stops the enumeration after the first row, so any
                // further rows are ignored.
                return new DriverIMEIDetailsInfo()
                {
                    IMEINumber = item.IMEINumber,
                    OID = item.OID,
                    DriverFirstName = item.DriverFirstName
                };

            }

            return null;
        }

        /// <summary>
        /// Returns 1 when an active driver of the company, within the organisation, has this
        /// mobile number, otherwise 0.
        /// </summary>
        public int checkDriverPhno(string Phno, int OrgOID, int CompanyId)
        {
            VelriRexEntities db = new VelriRexEntities();
            // Any() is sent to the database as an existence check, so no driver rows are loaded.
            // The join also excludes drivers whose company row is missing.
            bool exists = (from driver in db.Driver
                           join company in db.CallTaxiCompany on driver.CompanyId equals company.OID
                           where driver.CorporateMobileNumber == Phno && driver.CompanyId == CompanyId
                              && company.OrganisationOID == OrgOID && driver.Status == "A"
                           select driver.OID).Any();
            return exists ? 1 : 0;
        }

    }




}
