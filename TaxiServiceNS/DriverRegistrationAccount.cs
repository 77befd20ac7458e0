/*
 * Moves driver sign-up requests through their life cycle. AddRegisterRequest stores a new request
 * with status "N", and GetRegistrationRequest lists the "N" requests a management user may see.
 * updateRegisterRequest edits one request. AcceptRegisterRequest turns one into an active Driver,
 * copies its uploaded images into proofing documents, and deletes the request and its images.
 * DriverRegisterObj carries the request fields plus the values the accepting user supplies, such
 * as IMEI, company, service type and creator. Each method works through a fresh VelriRexEntities
 * context and reports its result as a short string, an array or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Net.Http;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverRegisterObj
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public string TokenID { get; set; }
		
		
		[DataMember]
        public string imei { get; set; }
        [DataMember]
        public string name{ get; set; }
		
		[DataMember]
        public string mobile { get; set; }
        /// <summary>
        /// ID carries the national id and is stored in the request's national_id.
        /// </summary>
        [DataMember]
        public string ID { get; set; }
		
		[DataMember]
        public string gender { get; set; }
        [DataMember]
        public string district{ get; set; }
		
		[DataMember]
        public string city { get; set; }
        [DataMember]
        public string nationality { get; set; }
		
		/// <summary>
		/// The date of birth stays text and is copied into the request's birthdate as given.
		/// </summary>
		[DataMember]
        public string dateofbirth { get; set; }
        [DataMember]
        public string serialno { get; set; }
		
		[DataMember]
        public string plate { get; set; }
        [DataMember]
        public string letters { get; set; }
		
		/// <summary>
		/// type is the plate type, which GetRegistrationRequest matches against the user's
		/// plate_type filter.
		/// </summary>
		[DataMember]
        public string type { get; set; }
        [DataMember]
        public string make { get; set; }
		
		[DataMember]
        public string model { get; set; }
        [DataMember]
        public string color { get; set; }
		
		[DataMember]
        public string year { get; set; }
        [DataMember]
        public int service_type { get; set; }
		
		[DataMember]
        public bool app_enabled { get; set; }
        [DataMember]
        public int company { get; set; }
        [DataMember]
        public string dataSimCard{ get; set; }

	}

    public class DriverRegistrationAccount
    {
        /// <summary>
        /// Overwrites the editable fields of the request with the given OID and saves; returns
        /// "not_found" when no such request exists. Status, imei_no and images are left as they
        /// are, and the mobile is stored as given, without the prefix rewrite that
        /// AddRegisterRequest applies.
        /// </summary>
        public string updateRegisterRequest(DriverRegisterObj obj)
        {
            VelriRexEntities dc = new VelriRexEntities();

            var request = dc.DriverRegisterRequests.Where(r => r.OID == obj.OID).Select(r => r).FirstOrDefault();

            if (request == null)
            {
                return "not_found";
            }

            request.name = obj.name;
            request.mobile = obj.mobile;
            request.nationality = obj.nationality;
            request.national_id = obj.ID;
            request.birthdate = obj.dateofbirth;
            request.gender = obj.gender;
            request.district = obj.district;
            request.city = obj.city;
            request.car_serial_no = obj.serialno;
            request.plate_no = obj.plate;
            request.plate_letters = obj.letters;
            request.plate_type = obj.type;
            request.car_make = obj.make;
            request.car_model = obj.model;
            request.car_color = obj.color;
            request.car_year = obj.year;


            dc.SaveChanges();

            return "success";
        }



        /// <summary>
        /// Inserts a pending request with status "N" and imei_no "0", then returns "success".
        /// Nothing here catches exceptions, so a null mobile or a failed save propagates to the
        /// caller.
        /// </summary>
        public string AddRegisterRequest(DriverRegisterObj obj)
        {
            VelriRexEntities dc = new VelriRexEntities();

            DriverRegisterRequests request = new DriverRegisterRequests();
            request.imei_no = "0";
            request.name = obj.name;

            // A mobile starting with 972 has those three digits replaced by a single 0, e.g.
            // "972123456" becomes "0123456". Any other value is stored unchanged.
            if (obj.mobile.StartsWith("972")) {
                request.mobile = "0" + obj.mobile.Substring(3);
            }
            else {
                request.mobile = obj.mobile;
            }
            request.nationality = obj.nationality;
            request.national_id = obj.ID;
            request.birthdate = obj.dateofbirth;
            request.gender = obj.gender;
            request.district = obj.district;
            request.city = obj.city;
            request.car_serial_no = obj.serialno;
            request.plate_no = obj.plate;
            request.plate_letters = obj.letters;
            request.plate_type = obj.type;
            request.car_make = obj.make;
            request.car_model = obj.model;
            request.car_color = obj.color;
            request.car_year = obj.year;
            request.status = "N";
            dc.DriverRegisterRequests.Add(request);

            dc.SaveChanges();


            return "success";
        }

        /// <summary>
        /// Creates an active Driver from the stored request. From obj it uses only the request OID,
        /// IMEI, company, service type, app visibility and creator. Returns "not_found", "success",
        /// or "error" when anything throws.
        /// </summary>
        public string AcceptRegisterRequest(DriverRegisterObj obj)
        {
            try
            {
              
                VelriRexEntities dc = new VelriRexEntities();

                var request = dc.DriverRegisterRequests.Where(r => r.OID == obj.OID).Select(r => r).FirstOrDefault();

                if (request == null)
                {
                    return "not_found";
                }
                Driver account = new Driver();
                account.CorporateMobileNumber = request.mobile;
                account.DriverFirstName = request.name;
                account.IMEINumber = obj.imei;
                account.IMEINumber2 = obj.imei;
                // The registration number is the plate letters followed by the plate number, e.g.
                // "AB" and "123" give "AB123".
                account.VehRegistrationNo = request.plate_letters + request.plate_no;
                account.CompanyId = obj.company;
                account.VehicleType = request.car_make+"/"+request.car_model;
                account.CarTypeOID = obj.service_type;
                account.Show_Car_In_CutomerApp = obj.app_enabled;
                // The login name and the password both start out as the mobile number.
                account.UserName = request.mobile;
                account.Password = request.mobile;
                account.driver_class = 1;
                account.WeeklyTripsCount = 0;
                account.Nationality = request.nationality;
                account.Nationl_ID = request.national_id;
                account.DateOfBirth = request.birthdate;
                account.Address_City = request.city;
                account.Address_District = request.district;
                // Gender "1" maps to 1 and any other value maps to 2; a null gender throws and
                // ends in "error".
                account.GenderOID = request.gender.Equals("1") ? 1 : 2;
                account.Car_Serialno = request.car_serial_no;
                account.Car_Plateno = request.plate_no;
                account.Car_Plate_letters = request.plate_letters;
                account.Car_Plate_Type = request.plate_type;
                account.Car_Year = request.car_year;
                account.Car_Color = request.car_color;
                account.Car_Make = request.car_make;
                account.Car_Model = request.car_model;
                account.LicExpDate = DateTime.Now;
                account.CreatedAt = DateTime.Now;
                account.CreatedBy = obj.CreatedBy;
                account.ModifiedAt = DateTime.Now;
                account.ModifiedBy = obj.CreatedBy;
                account.DOJ = DateTime.Now;
                account.Driver_Wallet_Balance = 0.00;
                account.Is_Car_Owned_By_Company = "Y";
                account.Blocked_ForDebit = false;
                account.IsLocked = false;
                account.Wasl_OverallEligibility = request.Wasl_Eligibility_Code;
                account.Wasl_VehicleEligibility = request.Wasl_Eligibility_Code;
                account.Wasl_DriverEligibility = request.Wasl_Eligibility_Code;
                account.Wasl_Eligibility_ExpiryDate = request.Wasl_Eligibility_ExpiryDate;
                account.Status = "A";
                // The appcode is chosen by the mobile's leading digits. It later selects the SMS
                // text and is passed to SendSMS.
                if (account.CorporateMobileNumber.StartsWith("962"))
                {
                    account.appcode = "ZENNOLIA";
                }
                else
                {
                    account.appcode = "PELRIZA";
                }

                dc.Driver.Add(account);
                // This first save inserts the driver so that account.OID holds its generated key
                // before the documents below use it. If a later step fails, the driver row stays
                // saved and the request remains.
                dc.SaveChanges();

                request.DriverOID = account.OID;
                request.status = "A";

                // Images are read through a second context, while the new documents and the
                // deletions are staged on dc and committed together by the next SaveChanges.
                using (var db = new VelriRexEntities())
                {
                    foreach (var r in db.DriverRequestImages.Where(b => b.RequestId == request.OID))
                    {

                            DriverProofingDocuments doc = new DriverProofingDocuments();
                            doc.DocBase64 = r.ImageBase64;
                            doc.DriverOID = account.OID;
                            doc.DocType = r.imageType;
                            doc.DocTitle = r.imageTitle
                                ;
                            dc.DriverProofingDocuments.Add(doc);

                            // An image of type 1 also becomes the driver's profile picture, in
                            // addition to its proofing document.
                            if (r.imageType == 1)
                            {
                                Driver_Profile_Pic pic = new Driver_Profile_Pic();
                                pic.DriverId = account.OID;
                                pic.Pic = r.ImageBase64;
                                dc.Driver_Profile_Pic.Add(pic);
                            }


                            // Attaching the image that was read through db lets dc delete it.
                            dc.DriverRequestImages.Attach(r);
                            dc.DriverRequestImages.Remove(r);
                        
                    }
                }


                // DriverOID and status were set just above, but the request row is removed in this
                // same save.
                dc.DriverRegisterRequests.Attach(request);

                dc.DriverRegisterRequests.Remove(request);

                string body = "تم قبول طلبك للانضمام لفريق PELRIZA، اهلا وسهلا";
                // This save commits the documents, the profile picture and the removal of the
                // images and the request. The SMS goes out only after it succeeds, and an
                // exception from SendSMS still returns "error" although the data is already saved.
                dc.SaveChanges();

                if (account.appcode.Equals("ZENNOLIA"))
                {
                    body = "تم قبول طلبك للانضمام لفريق ZENNOLIA، اهلا وسهلا";

                }
                CommonFunctions.SendSMS(account.CorporateMobileNumber, body, account.appcode);
                return "success";
            }
            catch (Exception ex)
            {
                return "error";
            }
        }


        /// <summary>
        /// Returns the pending ("N") requests that match the user's management_user_access row for
        /// company 0. Each of the row's country, plate_type and city filters accepts any value when
        /// it is "0". Returns null when the user has no such row, when more than one exists
        /// (SingleOrDefault throws), or on any other error.
        /// </summary>
        public Array GetRegistrationRequest(int userId, string tokenId)
        {
            try
            {
                VelriRexEntities dc = new VelriRexEntities();
                var access = dc.management_user_access.Where(l => l.userid == userId && l.CompanyID == 0)
                    .SingleOrDefault();

                if (access != null)
                {
                    // The request's district is compared with the access row's country field.
                    return dc.DriverRegisterRequests.Where(l => (l.district == access.country || access.country == "0") &&
                    (l.plate_type==access.plate_type || access.plate_type=="0") && (l.city == access.city
                     || access.city == "0") && l.status == "N").ToArray();
                }
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }





    }
}
