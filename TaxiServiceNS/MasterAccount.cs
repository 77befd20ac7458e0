/*
 * Keeps the lookup tables (organisations, cities, car and booking types, packages, role and user
 * types, and their mapping tables) in step with a flat MasterObject, using a string table name to
 * pick the entity set. CreateMaster, UpdateMaster and DeleteMaster each switch on that name, and
 * the shared private ConvertTo* helpers copy fields from MasterObject onto the entity. A
 * MasterObject OID of 0 means a new row, so the helper also sets Status to "A"; a non-zero OID
 * leaves Status alone. Deletes are soft: Status becomes "I", and checkMasterItemExists only counts
 * rows whose status is "A". The private get*Details methods do the reverse, turning entity lists
 * back into MasterObject lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace TaxiServiceNS
{
    /// <summary>
    /// Has no fields. Each public method opens its own VelriRexEntities context, so entities loaded
    /// in one call are never tracked by another, and every change is saved inside the call that
    /// made it.
    /// </summary>
    public class MasterAccount
    {
  
        /// <summary>
        /// Builds one MasterObject per City, in input order, filling only OID and CityName; an
        /// empty list gives an empty result.
        /// </summary>
        private List<MasterObject> getcityDetails(List<City> ocity)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (City oMaster in ocity)
            {
                // A new instance is needed on every pass: reusing one object would add the same
                // reference n times, all showing the last row's values.
                omasterObject = new MasterObject();
                omasterObject.OID = Convert.ToInt32(oMaster.OID);
                omasterObject.CityName = oMaster.CityName;
                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }
        /// <summary>
        /// Copies every organisation column shown here onto a new MasterObject per row, in input
        /// order; only OID and the organisation settings are set.
        /// </summary>
        private List<MasterObject> getOragnisationDetails(List<Organisation> org)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (Organisation org1 in org)
            {
                omasterObject = new MasterObject();
                omasterObject.OID = Convert.ToInt32(org1.OID);
                omasterObject.Oragnisation = org1.OrganisationName;
                omasterObject.CompanyCode = org1.CompanyCode;
                omasterObject.WebsiteUrl = org1.websiteUrl;
                omasterObject.SmsUrl = org1.SMSUrl;
                omasterObject.SenderMail =org1.SenderMail ;
                omasterObject.SenderPassword =org1.SenderPassword ;
                omasterObject.SenderSubject =org1.SenderSubject ;
                omasterObject.SenderCC =org1.SenderCC ;
                omasterObject.Host =org1.Host ;
                // Port is boxed before Convert.ToInt32, so a null value becomes 0 rather than
                // throwing.
                omasterObject.Port =Convert.ToInt32((object)org1.Port) ;
                omasterObject.SenderLogo = org1.SenderLogo ;
                omasterObject.SenderLogoContentId =org1.SenderLogoContentId ;
                omasterObject.BookingSMS =org1.BookingSMS ;
                omasterObject.BillSMS =org1.BillSMS ;
                omasterObject.ConfirmationSMS =org1.ConfirmationSMS ;
                omasterObject.DriverSMS = org1.DriverSMS;
                omasterObject.SenderFileName = org1.SenderFileName;
                // Stores the flag as an int: true gives 1, false or null gives 0. ConvertToorg
                // turns it back with Convert.ToBoolean, where any non-zero value means true.
                omasterObject.EnableSSL = Convert.ToInt32((object)org1.EnableSSL);
                omasterObject.CancelSMS =org1.CancelSMS ;
                omasterObject.ForgetSMS = org1.ForgetSMS;
                omasterObject.VerifyCodeSMS =org1.VerifyCodeSMS ;
                omasterObject.TcpIP = org1.TcpIP;
                omasterObject.TcpPort = org1.TcpPort;
                omasterObject.Photo = org1.Photo;
                // As with Port, a null AppVersionCode comes out as 0 after boxing.
                omasterObject.AppVersionCode = Convert.ToInt32((object)org1.AppVersionCode);
                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }
        /// <summary>
        /// Maps Master_Package rows to MasterObject, setting OID and Package only.
        /// </summary>
        private List<MasterObject> getFresh_PackageDetails(List<Master_Package> ofresh)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (Master_Package ofrsh in ofresh)
            {
                omasterObject = new MasterObject();
                omasterObject.OID = Convert.ToInt32(ofrsh.OID);
                omasterObject.Package = ofrsh.Package;
                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }
        /// <summary>
        /// Maps BookType rows, moving the entity's BookType1 column into MasterObject.BookType.
        /// </summary>
        private List<MasterObject> getobookDetails(List<BookType> obook)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (BookType oMaster in obook)
            {
                omasterObject = new MasterObject();
                omasterObject.OID = Convert.ToInt32(oMaster.OID);
                omasterObject.BookType = oMaster.BookType1;
                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }
        /// <summary>
        /// Maps MasterCarType rows, setting OID and CarType only.
        /// </summary>
        private List<MasterObject> getCarTypeDetails(List<MasterCarType> ocar)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (MasterCarType oMaster in ocar)
            {
                omasterObject = new MasterObject();
                omasterObject.OID = Convert.ToInt32(oMaster.OID);
                omasterObject.CarType = oMaster.CarType;
                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }

        /// <summary>
        /// Maps RoleType rows, moving RoleType1 into MasterObject.RoleType.
        /// </summary>
        private List<MasterObject> getRoleTypeDetails(List<RoleType> orole)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (RoleType oMaster in orole)
            {
                omasterObject = new MasterObject();
                
                omasterObject.OID = Convert.ToInt32(oMaster.OID);
                omasterObject.RoleType = oMaster.RoleType1;

                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }

        /// <summary>
        /// Maps UserType rows, carrying UserType1 and Comments across.
        /// </summary>
        private List<MasterObject> getUserTypeDetails(List<UserType> ouser)
        {
            List<MasterObject> oTaxiObjectList = new List<MasterObject>();
            MasterObject omasterObject = new MasterObject();

            foreach (UserType oMaster in ouser)
            {
                omasterObject = new MasterObject();
                omasterObject.OID = Convert.ToInt32(oMaster.OID);
                omasterObject.UserType = oMaster.UserType1;
                omasterObject.Comments = oMaster.Comments;
                oTaxiObjectList.Add(omasterObject);
            }
            return oTaxiObjectList;
        }


        /// <summary>
        /// Returns 1 when an active row in the table picked by name already has a value equal to
        /// fieldname, and 0 otherwise. An unrecognised name also returns 0, the same as no match.
        /// Both sides drop every space and are lowercased before comparing, so the check ignores
        /// case and spacing.
        /// </summary>
        public int checkMasterItemExists(string  name, string fieldname)
        {
            VelriRexEntities db = new VelriRexEntities();
            switch (name)
            {   
                case "Oragnisation":
                    // Example: fieldname "New  Delhi" and a stored "newdelhi" both reduce to
                    // "newdelhi", so they match and the method returns 1. A matching row with
                    // Status "I" is skipped, so a soft-deleted name can be entered again.
                    if (db.Organisation.Where(organisation => organisation.OrganisationName.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && organisation.Status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }
                case "CarType":
                    if (db.MasterCarType.Where(carType => carType.CarType.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && carType.Status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }
                case "BookType":
                    if (db.BookType.Where(bookType => bookType.BookType1.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && bookType.Status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }
                case "Package":
                    if (db.Master_Package.Where(package => package.Package.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && package.Status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }
                case "UserType":
                    if (db.UserTypes.Where(userType => userType.UserType1.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && userType.Status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }
                case "RoleType":
                    if (db.RoleTypes.Where(roleType => roleType.RoleType1.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && roleType.Status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }
                case "City":
                    // City keeps its flag in a lowercase status property, unlike the other tables,
                    // but it holds the same "A"/"I" values.
                    if (db.City.Where(city => city.CityName.Replace(" ", "").ToLower() == fieldname.Replace(" ", "").ToLower() && city.status == "A").ToList().Count > 0)
                    { return 1; } else { return 0; }

                // Callers can't tell an unknown table name from "no duplicate"; both give 0.
                default:
                    return 0;
            }
        }

      
        /// <summary>
        /// Inserts one row into the table picked by TableName and returns its OID as a string. An
        /// unknown TableName inserts nothing and returns "0". The ConvertTo* helper sets Status "A"
        /// only when the MasterObject's OID is 0, so callers pass OID 0 to create an active row.
        /// </summary>
        public string CreateMaster(MasterObject oMasterObject)
        {
            VelriRexEntities db = new VelriRexEntities();
            switch (oMasterObject.TableName)
            {
                case "Oragnisation":
                    Organisation org = new Organisation();
                    ConvertToorg(oMasterObject, org);
                    db.Organisation.Add(org);
                    db.SaveChanges();
                    // The key is read after SaveChanges, since a store-generated key is filled in
                    // on the entity only once the insert has run.
                    return org.OID.ToString();
                case "UserType":
                    UserType oUserType = new UserType();
                    ConvertToUserType(oMasterObject, oUserType);
                    db.UserTypes.Add(oUserType);
                    db.SaveChanges();
                    return oUserType.OID.ToString();
                case "RoleType":
                    RoleType oRole = new RoleType();
                    ConvertToRoleType(oMasterObject, oRole);
                    db.RoleTypes.Add(oRole);
                    db.SaveChanges();
                    return oRole.OID.ToString();
                case "CarType":
                    MasterCarType oCar = new MasterCarType();
                    ConvertToCarType(oMasterObject, oCar);
                    db.MasterCarType.Add(oCar);
                    db.SaveChanges();
                    return oCar.OID.ToString();
                case "BookType":
                    BookType oBook = new BookType();
                    ConvertToBookType(oMasterObject, oBook);
                    db.BookType.Add(oBook);
                    db.SaveChanges();
                    return oBook.OID.ToString();
                // The mapping cases write to the Fresh_* tables, whose rows take Description, an
                // id and CompanyID from the MasterObject instead of the plain name fields.
                case "CarTypeMapping":
                    Fresh_CarType ofresh = new Fresh_CarType();
                    ConvertToFresh_CarType(oMasterObject, ofresh);
                    db.Fresh_CarType.Add(ofresh);
                    db.SaveChanges();
                    return ofresh.OID.ToString();
                case "BookTypeMapping":
                    Fresh_BookType ofrh = new Fresh_BookType();
                    ConvertToFresh_BookType(oMasterObject, ofrh);
                    db.Fresh_BookType.Add(ofrh);
                    db.SaveChanges();
                    return ofrh.OID.ToString();
                case "Package":
                    Master_Package opack = new Master_Package();
                    ConvertToMaster_Package(oMasterObject, opack);
                    db.Master_Package.Add(opack);
                    db.SaveChanges();
                    return opack.OID.ToString();
                case "PackageMapping":
                    Fresh_Package opac = new Fresh_Package();
                    ConvertToFresh_Package(oMasterObject, opac);
                    db.Fresh_Package.Add(opac);
                    db.SaveChanges();
                    return opac.OID.ToString();
                case "City":
                    City ocity = new City();
                    ConvertToCity(oMasterObject, ocity);
                    db.City.Add(ocity);
                    db.SaveChanges();
                    return ocity.OID.ToString();               
            }
     
            // Reached only when no case matched, because every case returns directly.
            return "0";
        }

        /// <summary>
        /// Shared by CreateMaster and UpdateMaster: OID 0 is the insert path and also activates the
        /// row, while any other OID only renames it.
        /// </summary>
        private void ConvertToCity(MasterObject oMasterObject, City ocity)
        {
            if (oMasterObject.OID == 0)
            {
                ocity.CityName = oMasterObject.CityName;
                ocity.status = "A";
            }
            else
            {
                ocity.CityName = oMasterObject.CityName;
            }
        }
        /// <summary>
        /// Copies the full set of organisation settings. The two branches differ only in that the
        /// OID 0 (insert) branch also sets Status to "A".
        /// </summary>
        private void ConvertToorg(MasterObject oMasterObject, Organisation org)
        {
            if (oMasterObject.OID == 0)
            {
                org.OrganisationName = oMasterObject.Oragnisation;
                org.Status = "A";
                org.CompanyCode = oMasterObject.CompanyCode;
                org.websiteUrl = oMasterObject.WebsiteUrl;
                org.SMSUrl = oMasterObject.SmsUrl;
                org.SenderMail = oMasterObject.SenderMail;
                org.SenderPassword = oMasterObject.SenderPassword;
                org.SenderSubject = oMasterObject.SenderSubject;
                org.SenderCC = oMasterObject.SenderCC;
                org.Host = oMasterObject.Host;
                org.Port = oMasterObject.Port;
                org.SenderLogo = oMasterObject.SenderLogo;
                org.SenderLogoContentId = oMasterObject.SenderLogoContentId;
                org.BookingSMS = oMasterObject.BookingSMS;
                org.BillSMS = oMasterObject.BillSMS;
                org.ConfirmationSMS = oMasterObject.ConfirmationSMS;
                org.DriverSMS = oMasterObject.DriverSMS;
                org.SenderFileName = oMasterObject.SenderFileName;
               
                // Example: EnableSSL 1 becomes true, and 0 becomes false.
                org.EnableSSL = Convert.ToBoolean(oMasterObject.EnableSSL);
                org.CancelSMS = oMasterObject.CancelSMS;
                org.ForgetSMS = oMasterObject.ForgetSMS;
                org.VerifyCodeSMS = oMasterObject.VerifyCodeSMS;
                org.TcpIP = oMasterObject.TcpIP;
                org.TcpPort = oMasterObject.TcpPort;
                if (oMasterObject.Photo == null)
                {
                    org.Photo = null;
                }
                else
                {
                    org.Photo = oMasterObject.Photo;
                }
                org.AppVersionCode = oMasterObject.AppVersionCode;
            }
            else
            {
                // Update path: the same copies as the insert branch but without Status, so editing
                // an inactive organisation leaves it inactive.
                org.OrganisationName = oMasterObject.Oragnisation;
                org.CompanyCode = oMasterObject.CompanyCode;
                org.websiteUrl = oMasterObject.WebsiteUrl;
                org.SMSUrl = oMasterObject.SmsUrl;
                org.SenderMail = oMasterObject.SenderMail;
                org.SenderPassword = oMasterObject.SenderPassword;
                org.SenderSubject = oMasterObject.SenderSubject;
                org.SenderCC = oMasterObject.SenderCC;
                org.Host = oMasterObject.Host;
                org.Port = oMasterObject.Port;
                org.SenderLogo = oMasterObject.SenderLogo;
                org.SenderLogoContentId = oMasterObject.SenderLogoContentId;
                org.BookingSMS = oMasterObject.BookingSMS;
                org.BillSMS = oMasterObject.BillSMS;
                org.ConfirmationSMS = oMasterObject.ConfirmationSMS;
                org.DriverSMS = oMasterObject.DriverSMS;
                org.SenderFileName = oMasterObject.SenderFileName;

                org.EnableSSL = Convert.ToBoolean(oMasterObject.EnableSSL);
                org.CancelSMS = oMasterObject.CancelSMS;
                org.ForgetSMS = oMasterObject.ForgetSMS;
                org.VerifyCodeSMS = oMasterObject.VerifyCodeSMS;
                org.TcpIP = oMasterObject.TcpIP;
                org.TcpPort = oMasterObject.TcpPort;
                if (oMasterObject.Photo == null)
                {
                    org.Photo = null;
                }
                else
                {
                    org.Photo = oMasterObject.Photo;
                }
                org.AppVersionCode = oMasterObject.AppVersionCode;
            }
        }
        /// <summary>
        /// Only the Package name is copied; Status is set to "A" only on the OID 0 insert path.
        /// </summary>
        private void ConvertToMaster_Package(MasterObject oMasterObject, Master_Package opack)
        {
            if (oMasterObject.OID == 0)
            {
                opack.Package = oMasterObject.Package;
                opack.Status = "A";

            }
            else
            {
                opack.Package = oMasterObject.Package;
            }
        }

        /// <summary>
        /// Fills a Fresh_Package row: the MasterObject's Description becomes the Package text, with
        /// PackageId and CompanyId copied beside it. Status is set only on insert.
        /// </summary>
        private void ConvertToFresh_Package(MasterObject oMasterObject, Fresh_Package opac)
        {
            if (oMasterObject.OID == 0)
            {
                opac.Package = oMasterObject.Description;
                opac.PackageId = oMasterObject.PackageID;
                opac.CompanyId = oMasterObject.CompanyID;
                opac.Status = "A";
            }
            else
            {
                opac.Package = oMasterObject.Description;
                opac.PackageId = oMasterObject.PackageID;
                opac.CompanyId = oMasterObject.CompanyID;
            }
        }

        /// <summary>
        /// Fills a Fresh_BookType row with Description as the BookType text plus its id and company
        /// columns. Status "A" is set only when OID is 0.
        /// </summary>
        private void ConvertToFresh_BookType(MasterObject oMasterObject, Fresh_BookType book)
        {
            if (oMasterObject.OID == 0)
            {
                book.BookType = oMasterObject.Description;
                book.BookTypeId = oMasterObject.CarTypeID;
                book.CompanyId = oMasterObject.CompanyID;
                book.Status = "A";
            }
            else
            {
                book.BookType = oMasterObject.Description;
                book.BookTypeId = oMasterObject.CarTypeID;
                book.CompanyId = oMasterObject.CompanyID;
            }
        }

        /// <summary>
        /// Fills a Fresh_CarType row from Description, CarTypeID and CompanyID. Status is set only
        /// for new rows.
        /// </summary>
        private void ConvertToFresh_CarType(MasterObject oMasterObject, Fresh_CarType ofresh)
        {
            if (oMasterObject.OID == 0)
            {
                ofresh.CarType = oMasterObject.Description;
                ofresh.cartypeid = oMasterObject.CarTypeID;
                ofresh.companyId = oMasterObject.CompanyID;
                ofresh.Status = "A";
            }
            else
            {
                ofresh.CarType = oMasterObject.Description;
                ofresh.cartypeid = oMasterObject.CarTypeID;
                ofresh.companyId = oMasterObject.CompanyID;
            }
        }

        /// <summary>
        /// Writes MasterObject.BookType into the entity's BookType1 column; new rows also get
        /// Status "A".
        /// </summary>
        private void ConvertToBookType(MasterObject oMasterObject, BookType book)
        {
            if (oMasterObject.OID == 0)
            {
                book.BookType1 = oMasterObject.BookType;
                book.Status = "A";

            }
            else
            {
                book.BookType1 = oMasterObject.BookType;
            }
        }
        /// <summary>
        /// Copies CarType; the OID 0 branch also marks the row active.
        /// </summary>
        private void ConvertToCarType(MasterObject oMasterObject, MasterCarType ocar)
        {
            if (oMasterObject.OID == 0)
            {
                ocar.CarType = oMasterObject.CarType;
                ocar.Status = "A";

            }
            else
            {
                ocar.CarType = oMasterObject.CarType;
            }
        }

        /// <summary>
        /// Writes RoleType into RoleType1, adding Status "A" only for new rows.
        /// </summary>
        private void ConvertToRoleType(MasterObject oMasterObject, RoleType oRole)
        {
            if (oMasterObject.OID == 0)
            {

                oRole.RoleType1 = oMasterObject.RoleType;
                oRole.Status = "A";
            }
            else
            {
                oRole.RoleType1 = oMasterObject.RoleType;
            }
        }


        /// <summary>
        /// Copies UserType into UserType1 along with Comments; Status is set only when OID is 0.
        /// </summary>
        private void ConvertToUserType(MasterObject oMasterObject, UserType oUserType)
        {
            if (oMasterObject.OID == 0)
            {
                oUserType.UserType1 = oMasterObject.UserType;
                oUserType.Comments = oMasterObject.Comments;
                oUserType.Status = "A";
            }
            else
            {
                oUserType.UserType1 = oMasterObject.UserType;
                oUserType.Comments = oMasterObject.Comments;
            }
        }



        /// <summary>
        /// Loads the row picked by TableName and OID, applies the matching ConvertTo* helper and
        /// saves. The Company and CheckOrganization cases key on UserOID instead and touch both
        /// User and Login rows. A missing row is skipped silently, and the method always returns
        /// "0".
        /// </summary>
        public string UpdateMaster(MasterObject oMasterObject)
        {
            VelriRexEntities db = new VelriRexEntities();
         
            switch (oMasterObject.TableName)
            {         
                case "Oragnisation":
                    // FirstOrDefault returns null when no organisation has this OID, and then
                    // nothing is changed or saved.
                    Organisation org = db.Organisation.Where(organisation => organisation.OID == oMasterObject.OID).FirstOrDefault();
                    if (org != null) {
                        ConvertToorg(oMasterObject, org);
                        db.SaveChanges();
                    }
                    break;
                // Sets CompanyID on both the user row and that user's login row, each found by
                // UserOID. The two saves are separate, so a missing user does not stop the login
                // update, and the reverse holds too.
                case "Company":
                    User oModifyUser = db.User.Where(user => user.OID == oMasterObject.UserOID).FirstOrDefault();
                    // Only the first login row for the user is changed, even if there are several.
                    Login oLogin = db.Login.Where(login => login.UserOID == oMasterObject.UserOID).FirstOrDefault();

                    if (oModifyUser != null)
                    {
                        ConvertToUserCompany(oMasterObject, oModifyUser);
                        db.SaveChanges();
                    }
                    if (oLogin != null)
                    {
                        ConvertToUserLoginCompany(oMasterObject, oLogin);
                        db.SaveChanges();
                    } break;
                // Moves a user to another organisation; the user row and the login row are both
                // changed here.
                case "CheckOrganization":
                    User ouser = db.User.Where(user => user.OID == oMasterObject.UserOID).FirstOrDefault();
                    // As in the Company case, the login is matched by UserOID and only the first
                    // row found is updated.
                    Login oOrgLogin = db.Login.Where(login => login.UserOID == oMasterObject.UserOID).FirstOrDefault();
                    if (ouser !=null)
                    {
                        ConvertToUserOrganization(oMasterObject, ouser);
                        db.SaveChanges();
                    }
                    if (oOrgLogin != null)
                    {
                        ConvertToUserLoginOrganization(oMasterObject, oOrgLogin);
                        db.SaveChanges();
                    }
                    break;
                case "UserType":
                    UserType oUserType = db.UserTypes.Where(userType => userType.OID == oMasterObject.OID).FirstOrDefault();
                    if (oUserType != null)
                    {
                        ConvertToUserType(oMasterObject, oUserType);
                        db.SaveChanges();
                    }
                    break;
                case "RoleType":
                    RoleType oRole = db.RoleTypes.Where(roleType => roleType.OID == oMasterObject.OID).FirstOrDefault();
                    if (oRole != null)
                    {
                        ConvertToRoleType(oMasterObject, oRole);
                        db.SaveChanges();
                    }
                    break;
                case "CarType":
                    MasterCarType ocar = db.MasterCarType.Where(carType => carType.OID == oMasterObject.OID).FirstOrDefault();
                    if (ocar != null)
                    {
                        ConvertToCarType(oMasterObject, ocar);
                        db.SaveChanges();
                    }
                    break;
                case "BookType":
                    BookType book = db.BookType.Where(bookType => bookType.OID == oMasterObject.OID).FirstOrDefault();
                    if (book != null)
                    {
                        ConvertToBookType(oMasterObject, book);
                        db.SaveChanges();
                    }
                    break;
                case "CarTypeMapping":
                    Fresh_CarType ofresh = db.Fresh_CarType.Where(carTypeMapping => carTypeMapping.OID == oMasterObject.OID).FirstOrDefault();
                    if (ofresh != null)
                    {
                        ConvertToFresh_CarType(oMasterObject, ofresh);
                        db.SaveChanges();
                    }
                    break;
                case "BookTypeMapping":
                    Fresh_BookType oBook = db.Fresh_BookType.Where(bookTypeMapping => bookTypeMapping.OID == oMasterObject.OID).FirstOrDefault();
                    if (oBook != null)
                    {
                        ConvertToFresh_BookType(oMasterObject, oBook);
                        db.SaveChanges();
                    }
                    break;
                case "Package":
                    Master_Package opack = db.Master_Package.Where(package => package.OID == oMasterObject.OID).FirstOrDefault();
                    if (opack != null)
                    {
                        ConvertToMaster_Package(oMasterObject, opack);
                        // Runs after the helper has changed the loaded entity; the same context
                        // then saves it.
                        db.Master_Package.Attach(opack);
                        db.SaveChanges();
                    }
                    break;
                case "PackageMapping":
                    Fresh_Package opac = db.Fresh_Package.Where(packageMapping => packageMapping.OID == oMasterObject.OID).FirstOrDefault();
                    if (opac != null)
                    {
                        ConvertToFresh_Package(oMasterObject, opac);
                        db.SaveChanges();
                    }
                    break;
                case "City":
                    // Finds the city by OID, then renames it through ConvertToCity without
                    // changing its status, because the OID is non-zero.
                    City oCity = db.City.Where(city => city.OID == oMasterObject.OID).FirstOrDefault();
                    if (oCity != null)
                    {
                        ConvertToCity(oMasterObject, oCity);
                        db.SaveChanges();
                    }
                    break;
              
            }
            // Reached by every path, including unknown table names and missing rows, so the result
            // carries no success signal.
            return "0";
        }

      
       

        //it is used to update the login credentials when the organisation changes, based on the userOid
        //it is updated on modified date and modified by
        private void ConvertToUserLoginOrganization(MasterObject oMasterObject, Login Log)
        {
            Log.OrganizationOID = oMasterObject.OrganisationOID;
            Log.ModifiedAt = oMasterObject.ModifiedAt;
            Log.ModifiedBy = oMasterObject.ModifiedBy;
        }

        /// <summary>
        /// Does for the User row what ConvertToUserLoginOrganization does for Login. The
        /// CheckOrganization case calls both so the two rows end up with the same OrganizationOID.
        /// </summary>
        private void ConvertToUserOrganization(MasterObject oMasterObject, User ouser)
        {
            ouser.OrganizationOID = oMasterObject.OrganisationOID;
            ouser.ModifiedAt = oMasterObject.ModifiedAt;
            ouser.ModifiedBy = oMasterObject.ModifiedBy;
        }
        //it is used to update the login credentials when the company changes, based on the userOid
        //it is updated on modified date and modified by
        private void ConvertToUserLoginCompany(MasterObject oMasterObject, Login oLogin)
        { 
            oLogin.CompanyId = oMasterObject.CompanyID;
            oLogin.ModifiedAt = oMasterObject.ModifiedAt;
            oLogin.ModifiedBy = oMasterObject.ModifiedBy;
        }

        /// <summary>
        /// Does for the User row what ConvertToUserLoginCompany does for Login. The Company case
        /// calls both so the user and the login carry the same CompanyId.
        /// </summary>
        private void ConvertToUserCompany(MasterObject oMasterObject, User oModifyUser)
        {
            oModifyUser.CompanyId = oMasterObject.CompanyID;
            oModifyUser.ModifiedAt = oMasterObject.ModifiedAt;
            oModifyUser.ModifiedBy = oMasterObject.ModifiedBy;
        }
        //it marks the master item as inactive
        public string DeleteMaster(string name, int iOID)
        {
            
            // Every case loads with First, which throws InvalidOperationException when no row has
            // iOID, so an unknown id fails instead of returning. An unknown name changes nothing.
            // The result is always "0".
            VelriRexEntities db = new VelriRexEntities();
          
            switch (name)
            {
              
                case "Oragnisation":
                    // Status "I" takes the row out of checkMasterItemExists, so the same name can
                    // be created again as a new active row.
                    db.Organisation.Where(organisation => organisation.OID == iOID).First().Status = "I";                  
                    db.SaveChanges();
                    break;
                case "UserType":
                    db.UserTypes.Where(userType => userType.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "RoleType":
                    db.RoleTypes.Where(roleType => roleType.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "CarType":
                    db.MasterCarType.Where(carType => carType.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "BookType":
                    // Unlike the other cases, the entity is held in a variable and passed to
                    // Attach before saving; the soft-delete effect is the same.
                    BookType booktype= db.BookType.Where(bookType => bookType.OID == iOID).First();
                    booktype.Status = "I";
                    db.BookType.Attach(booktype);
                    db.SaveChanges();
                    break;
                case "CarTypeMapping":
                    db.Fresh_CarType.Where(carTypeMapping => carTypeMapping.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "BookTypeMapping":
                    db.Fresh_BookType.Where(bookTypeMapping => bookTypeMapping.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "Package":
                    db.Master_Package.Where(package => package.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "PackageMapping":
                    db.Fresh_Package.Where(packageMapping => packageMapping.OID == iOID).First().Status = "I";
                    db.SaveChanges();
                    break;
                case "City":
                    // City uses its lowercase status property for the same "I" flag.
                    db.City.Where(city => city.OID == iOID).First().status = "I";
                    db.SaveChanges();
                    break;
              
            }
            return "0";
        }

        /// <summary>
        /// Copies the app version, OS and device token onto a SyncApplicationObject, and stores the
        /// MasterObject's SyncedDate_Time as its EffectiveDate_Time.
        /// </summary>
        private void ConvertToSA(MasterObject oMasterObject, SyncApplicationObject syncApp)
        {
            syncApp.AppVersion = oMasterObject.AppVersion;
            syncApp.OS = oMasterObject.OS;
            syncApp.DeviceToken = oMasterObject.DeviceToken;
            syncApp.EffectiveDate_Time = oMasterObject.SyncedDate_Time;
        }
    }
}
