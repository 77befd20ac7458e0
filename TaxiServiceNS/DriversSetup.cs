/*
 * Holds the driver-management operations behind the service: creating, updating, removing and
 * rejecting drivers, keeping the driver wallet history, bulk SMS to a company's drivers, and
 * reading driver lists and documents. Each method opens its own VelriRexEntities context, so no
 * state is shared between calls and each call saves or runs its stored procedure on its own.
 * Creation and removal go through stored procedures that report back in an output parameter.
 * Updates and wallet entries change tracked entities and save them once. Many paths end by sending
 * a Firebase push to the driver's Push_Token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace TaxiServiceNS
{
    public class DriversSetup
    {
        public string CreateDriver(DriverSetupObject driverObject)
        {
            // Every string field named here must be non-null, because Trim on null throws before
            // "Data Error" can be returned. SimNumber, DataSimCard and TokenID are not checked at
            // all.
            if ((driverObject.DriverName.Trim().Length == 0 ||
                driverObject.CreatedBy.ToString().Trim().Length == 0 ||
                driverObject.DriverMobile.Trim().Length == 0 ||
                driverObject.CompanyId.ToString().Trim().Length == 0 ||
                driverObject.RegistrationNo.Trim().Length == 0 ||
                driverObject.VehicleType.Trim().Length == 0 ||
                driverObject.IMEINumber.Trim().Length == 0 ||

                driverObject.CarTypeOID.ToString().Trim().Length == 0 ||
                driverObject.Show_Car_In_CutomerApp.ToString().Trim().Length == 0 ||
                driverObject.UserName.Trim().Length == 0 ||
                driverObject.Password.Trim().Length == 0 ||
                driverObject.UserName.Trim().Contains("~")))
            {
                return "Data Error";
            }

            // A "~" in the user name rejects the request, but in these four fields it is silently
            // removed. For example, " 05~12 " is stored as "0512".
            driverObject.DriverName = driverObject.DriverName.Trim().Replace("~", "");
            driverObject.DriverMobile = driverObject.DriverMobile.Trim().Replace("~", "");
            driverObject.RegistrationNo = driverObject.RegistrationNo.Trim().Replace("~", "");
            driverObject.VehicleType = driverObject.VehicleType.Trim().Replace("~", "");
            driverObject.IMEINumber = driverObject.IMEINumber.Trim().Replace("~", "");
            driverObject.UserName = driverObject.UserName.Trim();
            VelriRexEntities db = new VelriRexEntities();
            var resultObj = new System.Data.Entity.Core.Objects.ObjectParameter("result", typeof(string));

            // IMEINumber fills two separate procedure arguments. Password is passed as received,
            // untrimmed, although it was checked in trimmed form.
            db.InsertDriver(driverObject.DriverName, DateTime.Now, driverObject.CreatedBy, DateTime.Now, driverObject.DriverMobile,
            driverObject.CompanyId, driverObject.RegistrationNo, driverObject.VehicleType, driverObject.IMEINumber, driverObject.IMEINumber,
            driverObject.SimNumber, driverObject.CarTypeOID, driverObject.Show_Car_In_CutomerApp, driverObject.UserName, driverObject.Password, driverObject.DataSimCard,
            driverObject.TokenID, resultObj);

            // The return value is whatever the procedure wrote to its "result" output parameter.
            return resultObj.Value.ToString();

        }

        public string rejectDriver(DriverRegisterObject driverObject)
        {
            VelriRexEntities db = new VelriRexEntities();
            // Marks the registration request as "R". "0" is returned whether or not a request with
            // that OID exists; when none does, SaveChanges has nothing to write.
            var requestDriver = (from d in db.DriverRegisterRequests where d.OID == driverObject.OID select d).FirstOrDefault();

            if (requestDriver != null)
            {
                requestDriver.status = "R";
            }

            db.SaveChanges();

            return "0";
        }
        //for driver wallet (tasweed)
        public Array GetDriverHistoryTrans(int driverId)
        {
            // Rows come back newest first, sorted by trans_date.
            return (from h in new VelriRexEntities().Driver_Trans_History where h.driver_oid == driverId orderby h.trans_date descending select h).ToArray();

        }

        public string AddDriverHistoryTrans(DriverTransationObject ob)
        {
            VelriRexEntities db = new VelriRexEntities();
            String transType = "";
            Driver_Trans_History history = new Driver_Trans_History();

            // Nothing is written until SaveChanges at the end. Every early return below therefore
            // leaves the history table and the driver row unchanged.
            Driver driver = (from d in db.Driver where d.OID == ob.OID select d).FirstOrDefault();
            if (driver == null)
            {
                return "معلومات الكابتن غير صحيحة";
            }
            history.created_by = ob.UserName;
            history.explanation = ob.explenation;
            history.trans_date = DateTime.Now;
            history.from_class = driver.driver_class;
            history.driver_oid = ob.OID;

            // The type is matched exactly and case-sensitively. Any other value returns the error
            // text in the final else.
            if (ob.type.Equals("penality"))
            {
                transType = "مخالفة";

                // history.credit keeps the amount as sent, but the wallet always receives
                // -|amount|, so 10 and -10 both debit 10. A penalty drops the driver to class 1
                // even when the amount is 0. In that case no wallet entry or push is made.
                history.credit = ob.amount;
                history.to_class = 1;
                if (Math.Abs(ob.amount) > 0)
                {
                    var notificationMessage = new System.Data.Entity.Core.Objects.ObjectParameter("notificationMessage", typeof(string));

                    db.Add_DriverWalletTransaction(ob.OID, driver.DriverFirstName, null, -Math.Abs(ob.amount), null, null, null, 39, transType, null, DateTime.Now, notificationMessage);
                    var message = notificationMessage.Value.ToString() + "(" + ob.explenation + ")";

                    var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                        { "name", "" }, { "type", "new_message" }, { "title", "new_message" },
                                        { "text", message } };

                    CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token);
                }

            }
            else if (ob.type.Equals("promotion"))
            {
                transType = "مكافئة";
                int maxBunous = 0;
                history.credit = ob.amount;
                // The bonus ceiling depends on district: 3 for district 2, 1 for district 13, and
                // 5 elsewhere. An amount of 4 is rejected in district 2 but allowed in district 7.
                if (driver.DistrictOID == 2) // sharqiya
                {
                    maxBunous = 3;
                }
                else if (driver.DistrictOID == 13)//Riyadh
                {
                    maxBunous = 1;
                }
                else
                {
                    maxBunous = 5;
                }

                if (ob.amount > maxBunous)
                {
                    return "قيمة المكافئة تتجاوز الحد الاقصى المسموح به";
                }
                // The window starts at midnight ten days ago, so it is not a rolling 240 hours.
                // The check uses "> 1": with two promotions already in the window the request is
                // refused, and with one it passes.
                var newDate = DateTime.Now.Date.AddDays(-10);
                if (db.Driver_Trans_History.Where(t => t.driver_oid == ob.OID && t.trans_type.Equals(transType) && t.trans_date >= newDate).Count() > 1)
                {
                    return "الكابتن تجاوز الحد الاقصى للمكافئات ";

                }

                // Each promotion raises the class by one and stops at 5. Class 3 becomes 4, and
                // class 5 stays 5.
                if (driver.driver_class < 5)
                {
                    history.to_class = (driver.driver_class + 1);
                }
                else
                {
                    history.to_class = 5;
                }
                if (Math.Abs(ob.amount) > 0)
                {
                    var notificationMessage = new System.Data.Entity.Core.Objects.ObjectParameter("notificationMessage", typeof(string));
                    // The wallet is credited |amount| here, while the history row records the
                    // signed amount.
                    db.Add_DriverWalletTransaction(ob.OID, driver.DriverFirstName, null, Math.Abs(ob.amount), null, null, null, 4, transType, null, DateTime.Now, notificationMessage);
                    var message = notificationMessage.Value.ToString() + "(" + ob.explenation + ")";

                    var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                    { "name", "" }, { "type", "new_message" }, { "title", "new_message" },
                                    { "text", message } };

                    CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token);
                }
            }
            else if (ob.type.Equals("note"))
            {
                // A note carries no credit and leaves the class unchanged. It still pushes a
                // message to the driver.
                transType = "ملاحظة";
                history.credit = 0;
                history.to_class = driver.driver_class;
                var message = " تم اضافة ملاحظة على ملفك" + "(" + ob.explenation + ")";
                var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                        { "name", "" }, { "type", "new_message" }, { "title", "new_message" },
                                        { "text", message } };


                CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token);
            }
            else if (ob.type.Equals("ban"))
            {
                transType = "حظر";
                history.credit = 0;
                history.to_class = driver.driver_class;
                // Ban and unban only change Show_Car_In_CutomerApp. Like a note, they record a
                // zero credit and keep the current class.
                driver.Show_Car_In_CutomerApp = false;
                var banMessage = "تم حجب حسابك عن استقبال الطلبات من تطبيق ركاب " + "(" + ob.explenation + ")";
                var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                        { "name", "" }, { "type", "new_message" }, { "text", banMessage }, { "title", "new_message" } };

                CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token); 
            }
            else if (ob.type.Equals("unban"))
            {
                transType = "تفعيل";
                history.credit = 0;
                history.to_class = driver.driver_class;
                driver.Show_Car_In_CutomerApp = true;

                var message = "تم تفعيل حسابك لاستقبال الطلبات من تطبيق ركاب " + "(" + ob.explenation + ")";
                var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                        { "name", "" }, { "type", "new_message" }, { "text", message }, { "title", "new_message" } };

                CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token);

            }
            else
            {
                return "عملية خاطئة";
            }
            history.trans_type = transType;
            // Copying to_class back to the driver makes the history row's class change take
            // effect. This one SaveChanges writes the history row together with the driver changes
            // made above.
            driver.driver_class = history.to_class;

            db.Driver_Trans_History.Add(history);
            db.SaveChanges();
            return "success";

        }
       
        // End driver wallet
        public String UpdateDriver(DriverRegisterObj obj)
        {

            try
            {
                VelriRexEntities db = new VelriRexEntities();

                // Each uniqueness check looks only at other drivers with Status "A". The first
                // conflict found decides the error code, in the order mobile, ID, plate, IMEI. A
                // plate conflicts only when both number and letters match.
                var counter = (from d in db.Driver where d.OID != obj.OID && d.CorporateMobileNumber == obj.mobile && d.Status.Equals("A") select d).Count();
                if (counter > 0) return "err_mobile";

                counter = (from d in db.Driver where d.OID != obj.OID && d.Nationl_ID == obj.ID && d.Status.Equals("A") select d).Count();
                if (counter > 0) return "err_id";


                counter = (from d in db.Driver where d.OID != obj.OID && d.Car_Plateno == obj.plate && d.Car_Plate_letters == obj.letters && d.Status.Equals("A") select d).Count();
                if (counter > 0) return "err_plate";


                counter = (from d in db.Driver where d.OID != obj.OID && d.Car_Serialno == obj.serialno && d.Status.Equals("A") select d).Count();

                counter = (from d in db.Driver where d.OID != obj.OID && d.IMEINumber == obj.imei && d.Status.Equals("A") select d).Count();
                if (counter > 0) return "err_emei";

                // If no driver has this OID, the null dereference below throws and the catch
                // returns "error". The same happens if Wasl_OverallEligibility is null. In both
                // cases nothing has been saved.
                Driver driver = (from d in db.Driver where d.OID == obj.OID select d).FirstOrDefault();
                driver.DriverFirstName = obj.name;
                driver.CorporateMobileNumber = obj.mobile;
                driver.CompanyId = obj.company;
                driver.Nationality = obj.nationality;
                driver.Nationl_ID = obj.ID;
                int gender = 0;
                // A gender that is not numeric leaves the stored GenderOID unchanged instead of
                // failing the update.
                if (Int32.TryParse(obj.gender, out gender))
                    driver.GenderOID = gender;
                driver.DateOfBirth = obj.dateofbirth;
                driver.Address_City = obj.city;
                driver.Address_District = obj.district;
                driver.IMEINumber = obj.imei;
                driver.IMEINumber2 = obj.imei;
                driver.CarTypeOID = obj.service_type;
                driver.Car_Serialno = obj.serialno;
                driver.Car_Plateno = obj.plate;
                driver.Car_Plate_letters = obj.letters;
                driver.Car_Plate_Type = obj.type;
                driver.Car_Make = obj.make;
                driver.Car_Model = obj.model;
                driver.Car_Year = obj.year;
                driver.Car_Color = obj.color;
                // The login name follows the mobile number. The registration number joins letters
                // and plate, so "ABC" and "1234" give "ABC1234".
                driver.UserName = obj.mobile;
                driver.VehRegistrationNo = obj.letters + obj.plate;
                driver.VehicleType = obj.make + "/" + obj.model;
                driver.ModifiedAt = DateTime.Now;
                driver.ModifiedBy = obj.CreatedBy;
                driver.DataSimCard = obj.dataSimCard;

                // The app-visibility flag is applied only for drivers whose eligibility is "VALID"
                // or "IGNORE". For any other driver the requested value is ignored and the stored
                // flag stays as it was.
                if (driver.Wasl_OverallEligibility.Equals("VALID") || driver.Wasl_OverallEligibility.Equals("IGNORE"))    //تم التحقق من وصل
                {
                    driver.Show_Car_In_CutomerApp = obj.app_enabled;
                }

                //ِDashboard line

                Dashboard line = (from d in db.Dashboard where d.DriverOID == driver.OID select d).FirstOrDefault();
                if (line != null)
                {
                    line.CarType = driver.CarTypeOID;
                    line.CompanyId = obj.company;
                    line.IMEIno = driver.IMEINumber;

                }
                Dashboard line2 = (from d in db.Dashboard where d.DriverOID == obj.OID select d).FirstOrDefault();
                if (line2 != null)
                {
                    db.Dashboard.Remove(line2);

                }

                db.SaveChanges();
                Data pushData = new Data();
                pushData.bookingid = 0;
                pushData.order = 0;
                pushData.name = "";
                pushData.address = "";

                // The push reflects the flag as stored after the save, which may differ from what
                // was requested. A null flag counts as false and sends ban_service.
                if (driver.Show_Car_In_CutomerApp.GetValueOrDefault())
                {
                    var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                        { "name", "" }, { "type", "unban_service" }, { "title", "unban_service" },
                                        { "text", "unban_service" } };

                    CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token);
                }
                else
                {
                    var data = new Dictionary<string, string> { { "bookingid", "0" }, { "order", "0" }, { "address", "" },
                                        { "name", "" }, { "type", "ban_service" }, { "title", "ban_service" },
                                        { "text", "ban_service" } };

                    CommonFunctions.sendFirebaseNotificationAsync(data, driver.Push_Token);

                }

                // This return means the other edits were saved, but visibility could not be turned
                // on because of the eligibility status.
                if (obj.app_enabled && !driver.Wasl_OverallEligibility.Equals("VALID") && !driver.Wasl_OverallEligibility.Equals("IGNORE"))
                {
                    return "saved_not_enabled";
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return "error";
            }

            return "success";

        }

        public String RemoveDriver(DriverSetupObject driverObject)
        {
            VelriRexEntities db = new VelriRexEntities();
            var resultObj = new System.Data.Entity.Core.Objects.ObjectParameter("result", typeof(string));

            // Like CreateDriver, the result is the procedure's "result" output parameter turned
            // into a string.
            db.RemoveDriver(driverObject.DriverOID, driverObject.CompanyId, driverObject.ModifiedBy, DateTime.Now, driverObject.TokenID, resultObj);

            return resultObj.Value.ToString();

        }

        public string SendCompanyDriversSMS(int companyId, int userId, string message, string tokenId)
        {
            // Only these four user ids may send. Any other caller gets "-3" before the message is
            // examined.
            if(userId != 3814 && userId != 2381 && userId != 8 && userId != 3817)
            {
                return "-3";
            }
            // Messages longer than 70 characters return "-1". The result codes are "-3" for the
            // user, "-1" for length, "-2" for any exception, and otherwise the number of drivers
            // messaged.
            if (message.Length > 70)
            {
                return "-1";
            }
            try
            {
                VelriRexEntities db = new VelriRexEntities();
                // Recipients are the company's active drivers whose car is shown in the customer
                // app. If none match, "0" is returned and no SMS is sent.
                List<Driver> drivers = (from d in db.Driver where d.CompanyId == companyId && d.Status.Equals("A") && d.Show_Car_In_CutomerApp == true select d).ToList();
                foreach (Driver driver in drivers)
                {
                    CommonFunctions.SendSMS(driver.CorporateMobileNumber, message, driver.appcode);
                }
                return drivers.Count + "";
            }
            catch (Exception)
            {
                return "-2";
            }

        }

        public Array GetCompanyDrivers(int companyId,int userId)
        {
            try
            {
                VelriRexEntities db = new VelriRexEntities();

                // An access row with CompanyID 0 applies to every company. If a user has both a
                // specific row and a 0 row, SingleOrDefault throws and the catch returns null.
                management_user_access access = (from t in db.management_user_access where t.userid == userId && (t.CompanyID == companyId || t.CompanyID == 0) select t).SingleOrDefault();

                if (access != null)
                {
                    // In the access row, "0" for country, plate_type or city means no filter on
                    // that field, and country is compared with Address_District. The inner join
                    // leaves out drivers whose driver_class has no matching row. Each element is
                    // an anonymous { driver, classes } pair, with the highest DriverAppVersion
                    // first.
                    return (from driver in db.Driver
                            join classes in db.driver_classes on driver.driver_class equals classes.oid
                            where driver.CompanyId == companyId && driver.Status.Equals("A") && (driver.Address_District == access.country || access.country == "0") && (driver.Car_Plate_Type == access.plate_type || access.plate_type == "0") && (driver.Address_City == access.city || access.city == "0")
                            orderby driver.DriverAppVersion descending

                            select new { driver, classes }).ToArray();
                }

                // A user with no matching access row gets null, the same as when an exception is
                // thrown.
                return null;
            }
            catch (Exception)
            {
                return null;
            }

        }

        public Array getRequestDocuments(DriverRegisterObject request)
        {
            try {
                // Images whose ImageBase64 is an empty string are left out. Any exception yields
                // null rather than an empty array.
                return (from d in new VelriRexEntities().DriverRequestImages where d.RequestId == request.OID && d.ImageBase64 != "" select d).ToArray();
          
            }catch(Exception ex)
            {
                return null;
            }
          
        }

        public Array getDriverProofingDocuments(DriverRegisterObject request)
        {
            try
            {
                // Works like getRequestDocuments, but matches documents by DriverOID against the
                // request's OID and skips empty DocBase64.
                return (from d in new VelriRexEntities().DriverProofingDocuments where d.DriverOID == request.OID && d.DocBase64 != "" select d).ToArray();

            }
            catch (Exception ex)
            {
                return null;
            }

        }

    }
}
