/*
 * Exposes taxi-management operations as methods of IManagmentServices. Each takes plain strings or
 * a payload object and returns a string. Most methods first pass a user id, a token and a level
 * string to AccessValidation.checkUserAccess, and return the literal "access_denied" when it
 * answers false. Only after that are ids and dates converted and the work handed to a newly built
 * helper such as DriverAccount, ReportAccount or WalletTransactions. Results are mostly serialized
 * with JsonConvert.SerializeObject, while some helper strings are passed back as they come. The
 * class declares no fields, so no state is kept between calls here.
 */
using System;
using System.IdentityModel.Tokens;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;
using System.Web.SessionState;
using Newtonsoft.Json;

namespace TaxiServiceNS
{
    /// <summary>
    /// Every endpoint returns string, so a caller must tell the sentinel texts ("access_denied",
    /// "0", "error", "invalid_data", "invalid_exp_date") apart from JSON. A JSON result always
    /// starts with a bracket, a quote, a digit or a keyword. The sentinels are returned bare,
    /// without JSON quotes.
    /// </summary>
    public class ManagmentServices : IManagmentServices
    {
        #region Master Service

        /// <summary>
        /// Returns the helper's string as it is, with no JSON wrapping. Convert.ToInt32 turns a
        /// null OrgOID into 0 and throws FormatException for text such as "abc". The exception is
        /// not caught here, so it goes back to the service caller.
        /// </summary>
        public string DeleteMaster(string name, string OrgOID)
        {
            return (new MasterAccount()).DeleteMaster(name, Convert.ToInt32(OrgOID));
        }

        public string CreateMaster(MasterObject oMasterObject)
        {
            MasterAccount aacount = new MasterAccount();
            // Whatever CreateMaster returns is serialized. If it is a string, the caller gets it
            // inside JSON quotes: "ok" arrives as "\"ok\"". The Delete methods that return raw
            // strings give no such quotes.
            return JsonConvert.SerializeObject(aacount.CreateMaster(oMasterObject));

        }

        public string UpdateMaster(MasterObject oMasterObject)
        {
            MasterAccount aacount = new MasterAccount();
            // Update goes through the same MasterAccount path as create. The payload object is
            // passed whole, and any field checks happen inside the helper.
            return JsonConvert.SerializeObject(aacount.UpdateMaster(oMasterObject));
        }
        #endregion



        public string checkDriverPhno(string Phno, string OrgOID, string CompanyId)
        {
            DriverAccount drvAccount = new DriverAccount();
            // Both ids are parsed before the helper runs, so a non-numeric OrgOID or CompanyId
            // fails with FormatException and never reaches checkDriverPhno.
            return JsonConvert.SerializeObject(drvAccount.checkDriverPhno(Phno, Convert.ToInt32(OrgOID), Convert.ToInt32(CompanyId)));
        }

        #region Wasl methods
        public string wslRegister(string driverId, string UserId, string Token)
        {
            // The check runs before driverId is parsed, but UserId is converted to get there. A
            // non-numeric UserId therefore throws FormatException rather than returning
            // "access_denied".
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "3"))
                return "access_denied";

            WaslIntegration wsl = new WaslIntegration();          
            // register gets only the driver id. The caller's UserId and Token are used for the
            // access check alone.
            return JsonConvert.SerializeObject(wsl.register(Convert.ToInt32(driverId)));
        }
        #endregion

        #region Group



        public string isGroupExist(string GroupName, string companyId, string OrgOID)
        {
            GroupAccount acc = new GroupAccount();
            // The name is passed as received, with no trimming, so whether "Taxi " and "Taxi"
            // count as the same group is up to GroupAccount.isGroupExist.
            return JsonConvert.SerializeObject(acc.isGroupExist(GroupName, Convert.ToInt32(companyId), Convert.ToInt32(OrgOID)));
        }

        public string Creategroup(GroupObject oGroupObject)
        {
            GroupAccount acc = new GroupAccount();
            // The result of Creategroup is JSON-serialized. Deletegroup, below, returns its string
            // unwrapped, so the two answer in different shapes.
            return JsonConvert.SerializeObject(acc.Creategroup(oGroupObject));
        }

        public string ModifyGroup(GroupObject oGroupObject)
        {
            GroupAccount acc = new GroupAccount();
            return JsonConvert.SerializeObject(acc.ModifyGroup(oGroupObject));
        }

        public string Deletegroup(string OID)
        {
            GroupAccount acc = new GroupAccount();
            // Deletegroup's string is returned without serialization, unlike the create and modify
            // calls beside it.
            return acc.Deletegroup(Convert.ToInt32(OID));
        }
        #endregion

        #region landmark
        public string DeleteLandmarkMaster(string iOID)
        {
            // Unwrapped string result. A null iOID becomes id 0 through Convert.ToInt32 and is
            // still passed to the helper.
            return (new PlaceAccount()).DeleteLandmarkMaster(Convert.ToInt32(iOID));
        }


        public string CreateMasterLandmark(PlaceObject oPlaceObject)
        {
            PlaceAccount acc = new PlaceAccount();
            // The whole PlaceObject goes to PlaceAccount, and its return value is serialized to
            // JSON.
            return JsonConvert.SerializeObject(acc.CreateMasterLandmark(oPlaceObject));
        }

        public string UpdateLandmarkMaster(PlaceObject oPlaceObject)
        {
            PlaceAccount acc = new PlaceAccount();
            return JsonConvert.SerializeObject(acc.UpdateLandmarkMaster(oPlaceObject));
        }

        public string checkPlaceCompanyExists(string OrganzId, string place)
        {
            PlaceAccount acc = new PlaceAccount();
            // The argument order flips here: the organization id comes first after conversion and
            // the place text second, matching checkPlaceCompanyExists and not this method's own
            // parameter order.
            return JsonConvert.SerializeObject(acc.checkPlaceCompanyExists(Convert.ToInt32(OrganzId), place));
        }

        public string DeletePlaceDetail(string iOID)
        {
            // Like DeleteLandmarkMaster, it returns PlaceAccount's string as it is, for the id
            // parsed from iOID.
            return (new PlaceAccount()).DeletePlaceDetail(Convert.ToInt32(iOID));
        }
        #endregion

        #region Organization
        public string SelectOrganisation(string OID)
        {
            OrganizationAccount acc = new OrganizationAccount();
            // SelectOrganisation already yields a string, and it is returned without JsonConvert.
            // Any JSON shaping happens in OrganizationAccount.
            return acc.SelectOrganisation(Convert.ToInt32(OID));
        }

        public string ModifyOrganization(OrganizationObject oOrganizationObject)
        {
            OrganizationAccount acc = new OrganizationAccount();
            // Modify results are serialized, so a boolean result reaches the caller as the text
            // true or false.
            return JsonConvert.SerializeObject(acc.ModifyOrganization(oOrganizationObject));
        }
        #endregion

        #region Call Taxi Company

        public string AddCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject)
        {
            // The caller's identity travels inside the payload: CreatedBy and TokenID are checked,
            // not separate parameters. A null payload throws NullReferenceException before any
            // check.
            if (!AccessValidation.checkUserAccess(oCallTaxiCompanyObject.CreatedBy, oCallTaxiCompanyObject.TokenID, "3"))
                return "access_denied";

            CallTaxiCompanyAccount ctC = new CallTaxiCompanyAccount();
            return JsonConvert.SerializeObject(ctC.AddCallTaxiCompany(oCallTaxiCompanyObject));
        }

        public string UpdateCallTaxiCompany(CallTaxiCompanyObject oCallTaxiCompanyObject)
        {
            // Update also checks CreatedBy, at the same level "3" as Add, so the same identity
            // fields must be filled for both.
            if (!AccessValidation.checkUserAccess(oCallTaxiCompanyObject.CreatedBy, oCallTaxiCompanyObject.TokenID, "3"))
                return "access_denied";
            CallTaxiCompanyAccount ctC = new CallTaxiCompanyAccount();
            return JsonConvert.SerializeObject(ctC.UpdateCallTaxiCompany(oCallTaxiCompanyObject));
        }

        public string checkCompayNameExists(string fieldname, string OrgOID, string compOID)
        {
            CallTaxiCompanyAccount ctacct = new CallTaxiCompanyAccount();
            // compOID is passed along with the name and organization, so the helper can take the
            // company being edited into account. Both ids go through Convert.ToInt32, so null
            // becomes 0.
            return JsonConvert.SerializeObject(ctacct.checkCompayNameExists(fieldname, Convert.ToInt32(OrgOID), Convert.ToInt32(compOID)));
        }

        public string DeleteCallTaxiCompany(string OID, string userid, string token)
        {
            // Here the identity arrives as separate userid and token parameters instead of inside
            // an object. The deleted OID is parsed only after access is granted.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userid), token, "3"))
                return "access_denied";

            // DeleteCallTaxiCompany's string is returned as it is.
            return new CallTaxiCompanyAccount().DeleteCallTaxiCompany(Convert.ToInt32(OID));

        }
        #endregion

        #region Region
        public string GetallRegions(string companyId, string OrgOID)
        {
            RegionAccount acc = new RegionAccount();
            // The parameter order is companyId then OrgOID, both converted with Convert.ToInt32,
            // where a null gives 0 and a non-numeric value throws.
            return JsonConvert.SerializeObject(acc.GetallRegions(Convert.ToInt32(companyId), Convert.ToInt32(OrgOID)));
        }
        public string SaveRegion(RegionObject oRegionObject)
        {
            RegionAccount acc = new RegionAccount();
            // SaveRegion and ModifyRegion both take the whole RegionObject, and both results are
            // serialized.
            return JsonConvert.SerializeObject(acc.SaveRegion(oRegionObject));
        }
        public string ModifyRegion(RegionObject oRegionObject)
        {
            RegionAccount acc = new RegionAccount();
            return JsonConvert.SerializeObject(acc.ModifyRegion(oRegionObject));
        }
        public string GetRegion(string companyId)
        {
            RegionAccount acc = new RegionAccount();
            // GetRegion filters by company id alone, unlike GetallRegions, which also takes the
            // organization.
            return JsonConvert.SerializeObject(acc.GetRegion(Convert.ToInt32(companyId)));
        }

        public string DeleteRegion(string OID)
        {
            // Raw string result for the region id parsed from OID.
            return new RegionAccount().DeleteRegion(Convert.ToInt32(OID));
        }
        #endregion

        #region users

        public string CreateUser(UserObject oUserObject)
        {
            // User management checks level "6" against the payload's CreatedBy and TokenID.
            if (!AccessValidation.checkUserAccess(oUserObject.CreatedBy, oUserObject.TokenID, "6"))
                return "access_denied";
            UserAccount acc = new UserAccount();
            return JsonConvert.SerializeObject(acc.CreateUser(oUserObject));
        }

        public string ModifyUser(UserObject oUserObject)
        {
            // ModifyUser checks CreatedBy, while UpdateUserProfile below checks ModifiedBy, so
            // callers must fill a different field for each.
            if (!AccessValidation.checkUserAccess(oUserObject.CreatedBy, oUserObject.TokenID, "6"))
                return "access_denied";

            UserAccount acc = new UserAccount();
            return JsonConvert.SerializeObject(acc.ModifyUser(oUserObject));
        }

        public string ResetPassword(UserObject oUserObject)
        {
            // A password reset goes through the same level "6" check as create and modify, with
            // the whole UserObject passed to ResetPassword.
            if (!AccessValidation.checkUserAccess(oUserObject.CreatedBy, oUserObject.TokenID, "6"))
                return "access_denied";

            UserAccount acc = new UserAccount();
            return JsonConvert.SerializeObject(acc.ResetPassword(oUserObject));
        }

        public string DeleteUser(string UserOID, string userid, string token)
        {
            // Two ids arrive as text: userid is the acting user checked for access, and UserOID is
            // the account to delete. It is parsed only after the check passes.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userid), token, "6"))
                return "access_denied";
            return new UserAccount().DeleteUser(Convert.ToInt32(UserOID));
        }

        public string UpdateUserProfile(UserObject oUserObject)
        {
            // The identity checked here is ModifiedBy, not CreatedBy as in ModifyUser.
            if (!AccessValidation.checkUserAccess(oUserObject.ModifiedBy, oUserObject.TokenID, "6"))
                return "access_denied";
            UserAccount acc = new UserAccount();
            return JsonConvert.SerializeObject(acc.UpdateUserProfile(oUserObject));
        }

        public string UpdatePassword(UserObject oUserObject)
        {
            // The id checked is OID, the same account whose password changes, at level "0". No
            // CreatedBy or ModifiedBy field takes part.
            if (!AccessValidation.checkUserAccess(oUserObject.OID, oUserObject.TokenID, "0"))
                return "access_denied";
            UserAccount acc = new UserAccount();
            // Only Password and OID reach the helper. Every other field of the UserObject is
            // ignored by this path.
            return JsonConvert.SerializeObject(acc.UpdatePassword(oUserObject.Password, oUserObject.OID));
        }

        #endregion

        #region city
        public string CreateCity(CityObject ocity)
        {
            CityAccount acc = new CityAccount();
            // City create and update pass the whole CityObject, with results serialized.
            return JsonConvert.SerializeObject(acc.CreateCity(ocity));
        }

        public string UpdateCity(CityObject ocity)
        {
            CityAccount acc = new CityAccount();
            return JsonConvert.SerializeObject(acc.UpdateCity(ocity));
        }

        public string DeleteCity(string iOID)
        {
            // DeleteCity returns CityAccount's string unwrapped, for the id parsed from iOID.
            return new CityAccount().DeleteCity(Convert.ToInt32(iOID));
        }
        #endregion

        #region Driver
        public string CreateDriver(DriverSetupObject driverSetupObject)
        {

            // Creating a driver is checked at level "2" against the setup object's CreatedBy and
            // TokenID.
            if (!AccessValidation.checkUserAccess(driverSetupObject.CreatedBy, driverSetupObject.TokenID, "2"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().CreateDriver(driverSetupObject));
        }

        public string UpdateDriver(DriverRegisterObj obj)
        {
            // UpdateDriver takes a DriverRegisterObj, not the DriverSetupObject used by
            // CreateDriver, and is checked at level "1".
            if (!AccessValidation.checkUserAccess(obj.CreatedBy, obj.TokenID, "1"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().UpdateDriver(obj));
        }

        public string getRequestDocuments(DriverRegisterObject driverSetupObject)
        {

            // The document request uses DriverRegisterObject, a different type from the
            // DriverRegisterObj taken by UpdateDriver and the register-request methods.
            if (!AccessValidation.checkUserAccess(driverSetupObject.CreatedBy, driverSetupObject.TokenID, "1"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().getRequestDocuments(driverSetupObject));
        }

        public string getDriverProofingDocuments(DriverRegisterObject driverSetupObject)
        {
            // Checked at level "1" like getRequestDocuments, and it also goes to a fresh
            // DriversSetup.
            if (!AccessValidation.checkUserAccess(driverSetupObject.CreatedBy, driverSetupObject.TokenID, "1"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().getDriverProofingDocuments(driverSetupObject));
        }

        public string rejectDriver(DriverRegisterObject driverSetupObject)
        {

            // Rejecting a driver is checked at level "2", the same as CreateDriver.
            if (!AccessValidation.checkUserAccess(driverSetupObject.CreatedBy, driverSetupObject.TokenID, "2"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().rejectDriver(driverSetupObject));
        }

        public string RemoveDriver(DriverSetupObject driverSetupObject)
        {
            // RemoveDriver checks ModifiedBy, whereas CreateDriver and rejectDriver check
            // CreatedBy.
            if (!AccessValidation.checkUserAccess(driverSetupObject.ModifiedBy, driverSetupObject.TokenID, "2"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().RemoveDriver(driverSetupObject));
        }


        public string GetCompanyDrivers(string companyId, string userOID, string token)
        {
            // userOID is converted twice, once for the check and once for the helper, so both see
            // the same number.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token,"1"))
                return "access_denied";
            DriversSetup driver = new DriversSetup();
            // The caller's user id goes to GetCompanyDrivers as well, so the helper gets both the
            // company and the requesting user.
            return JsonConvert.SerializeObject(driver.GetCompanyDrivers(Convert.ToInt32(companyId),Convert.ToInt32(userOID)));
        }

        public string GetRegistrationRequests(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "1"))
                return "access_denied";
            // Besides the user id, the raw token is handed on to GetRegistrationRequest. The
            // helper method is singular, though this endpoint is plural.
            return JsonConvert.SerializeObject(new DriverRegistrationAccount().GetRegistrationRequest(Convert.ToInt32(userOID),token));
        }

        public string UpdateRegisterRequest(DriverRegisterObj obj)
        {
            // CreatedBy is wrapped in Convert.ToInt32 here, which works whether the field holds a
            // number or numeric text. Text that is not numeric throws FormatException.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.CreatedBy), obj.TokenID, "1"))
                return "access_denied";
            return JsonConvert.SerializeObject(new DriverRegistrationAccount().updateRegisterRequest(obj));
        }

        public string AddRegisterRequest(DriverRegisterObj obj)
        {
           
            // Adding a register request needs level "2", while updating or accepting one needs
            // "1".
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.CreatedBy), obj.TokenID, "2"))
                return "access_denied";
            return JsonConvert.SerializeObject(new DriverRegistrationAccount().AddRegisterRequest(obj));
        }

        public string AcceptRegisterRequest(DriverRegisterObj obj)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.CreatedBy), obj.TokenID, "1"))
                return "access_denied";
            // Accept goes through the same DriverRegistrationAccount path as update, with the
            // result serialized.
            return JsonConvert.SerializeObject(new DriverRegistrationAccount().AcceptRegisterRequest(obj));
        }

        public string SendCompanyDriversSMS(string companyId, string userOID, string message, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "2"))
                return "access_denied";
            // The message text is passed untouched, along with the company, user and token. The
            // helper's string is returned without JSON wrapping.
            return (new DriversSetup()).SendCompanyDriversSMS(Convert.ToInt32(companyId), Convert.ToInt32(userOID), message, token);
        }



        public string ModifyDriver(DriverObject oDriverObject)
        {
            // ModifyDriver goes through DriverAccount, not DriversSetup, and checks the ModifiedBy
            // field of a DriverObject.
            if (!AccessValidation.checkUserAccess(oDriverObject.ModifiedBy, oDriverObject.TokenID, "1"))
                return "access_denied";
            DriverAccount driver = new DriverAccount();

            return JsonConvert.SerializeObject(driver.ModifyDriver(oDriverObject));
        }
        #endregion

        #region Dead Driver
        public string AddDriverHistoryTrans(DriverTransationObject obj)
        {
            // Driver history methods are checked at level "5".
            if (!AccessValidation.checkUserAccess(obj.CreatedBy, obj.TokenID, "5"))
                return "access_denied";

            return JsonConvert.SerializeObject(new DriversSetup().AddDriverHistoryTrans(obj));
        }
        public string GetDriverHistoryTrans(string DriverId, string UserId, string TokenId)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), TokenId, "5"))
                return "access_denied";
            // Only the driver id reaches GetDriverHistoryTrans. UserId and TokenId serve the
            // access check only.
            return JsonConvert.SerializeObject(new DriversSetup().GetDriverHistoryTrans(Convert.ToInt32(DriverId)));
        }

        #endregion

        #region Report
        public string CustomerAppBookings(string bookingStatus, string dayDate, string companyId, string districtId, string userId, string serviceType, string token)
        {
            // The booking report is checked at level "1", unlike the other reports, which use "3"
            // or "5".
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "1"))
                return "access_denied";

            ReportAccount reportAcc = new ReportAccount();
            // bookingStatus stays a string, while dayDate is read by Convert.ToDateTime using the
            // server's current culture. The same text can therefore parse to different days, or
            // fail, under different cultures. serviceType must be numeric.
            return JsonConvert.SerializeObject(reportAcc.CustomerAppBookings(bookingStatus, Convert.ToDateTime(dayDate), Convert.ToInt32(companyId), Convert.ToInt32(districtId), Convert.ToInt32(userId), Convert.ToInt32(serviceType)));
        }

        public string AcceptanceReport(string districtId, string driverOID, string fromDate, string toDate, string userId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "3"))
                return "access_denied";

            ReportAccount reportAcc = new ReportAccount();
            // A '~' in the incoming date text stands for ':', so "10~30~00" becomes "10:30:00"
            // before Convert.ToDateTime reads it. A null fromDate throws NullReferenceException on
            // Replace.
            fromDate = fromDate.Replace('~', ':');
            toDate = toDate.Replace('~', ':');

            // Both ids and both dates are converted in the argument list. A parse failure in any
            // of them throws before AcceptanceReport runs.
            return JsonConvert.SerializeObject(reportAcc.AcceptanceReport(Convert.ToInt32(districtId), Convert.ToInt32(driverOID), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));
        }

        public string GetAVATime(string driverOID, string fromDate, string toDate, string userId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "3"))
                return "access_denied";

            ReportAccount reportAcc = new ReportAccount();
            fromDate = fromDate.Replace('~', ':');
            toDate = toDate.Replace('~', ':');
            // int.Parse throws ArgumentNullException for a null driverOID, where Convert.ToInt32
            // would give 0, so a missing driver id fails here instead of querying driver 0.
            return JsonConvert.SerializeObject(reportAcc.GetAVATime(int.Parse(driverOID), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));

        }

        public string GetDriverDayStatus(string driverOID, string dayDate, string userId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "3"))
                return "access_denied";
            ReportAccount reportAcc = new ReportAccount();
            // dayDate gets no '~' replacement, unlike the range reports above, so it must already
            // carry ':' if it holds a time.
            return JsonConvert.SerializeObject(reportAcc.GetDriverDayStatus(int.Parse(driverOID), Convert.ToDateTime(dayDate)));

        }

        public string GetAllBookingsForCustomer(string customerOID, string userId, string token)
        {

            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "1"))
                return "access_denied";

            // Here the ids are widened to long for the helper. The check before it still converts
            // userId with ToInt32, so a value beyond int range fails there with OverflowException.
            return JsonConvert.SerializeObject(new ReportAccount().GetAllBookingsForCustomer(Convert.ToInt64(customerOID), Convert.ToInt64(userId)));
        }


        public string GetAllAppBookingsForDriver(string driverOID, string userId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "1"))
                return "access_denied";
            // Same shape as the customer bookings call: an int check on userId, then long ids
            // passed to the report.
            return JsonConvert.SerializeObject(new ReportAccount().GetAllAppBookingsForDriver(Convert.ToInt64(driverOID), Convert.ToInt64(userId)));
        }

        public string GetVehicleCurrentLocation(string IMEINo, string companyId)
        {
            // IMEINo is passed as text, while companyId is converted. This call has no user or
            // token parameters.
            return JsonConvert.SerializeObject(new ReportAccount().GetVehicleCurrentLocation(IMEINo, Convert.ToInt32(companyId)));
        }

        public string GetBallaceForAllCustomersNew(string name, string mobile, string isBlocked, string isDealer, string fromDate, string toDate, string district, string userId, string token)
        {
            // The "New" variant reads every filter leniently: text that fails to parse becomes "no
            // filter" instead of an exception. Only userId is converted strictly.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "5"))
                return "access_denied";
            ReportAccount acc = new ReportAccount();

            bool is_blocked, is_dealer;
            int districtExist = 0;
            DateTime fromdate, todate;
            // null here means "do not filter on this". The helper receives nullable values so it
            // can tell an absent flag from false.
            bool? isblocked = null, isdealer = null;
            DateTime? fromDatetime = null, toDateDateTime = null;

            // bool.TryParse accepts "true" or "false" in any letter case and ignores surrounding
            // spaces. "1" or "yes" fail, so isblocked stays null.
            if (bool.TryParse(isBlocked, out is_blocked))
                isblocked = is_blocked;

            // A district that is not an integer, such as "all", leaves districtExist at 0, and 0
            // is what GetBallaceForAllCustomers receives.
            if (int.TryParse(district, out int district_))
                districtExist = district_;

            if (bool.TryParse(isDealer, out is_dealer))
                isdealer = is_dealer;

            // DateTime.TryParse uses the current culture, and no '~' is replaced here. "10~30"
            // does not parse, and the bound is dropped rather than rejected.
            if (DateTime.TryParse(fromDate, out fromdate))
                fromDatetime = fromdate;

            if (DateTime.TryParse(toDate, out todate))
                toDateDateTime = todate;
            // The helper called is the shared GetBallaceForAllCustomers, the same one the older
            // endpoint below uses with nulls.
            return JsonConvert.SerializeObject(acc.GetBallaceForAllCustomers(name, mobile, isblocked, isdealer, fromDatetime, toDateDateTime, districtExist));

        }

        public string GetBallaceForAllCustomers(string name, string mobile, string district, string userId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "5"))
                return "access_denied";
            // The older endpoint passes null for blocked, dealer and both dates, so it never
            // filters on them. district goes through Convert.ToInt32, so non-numeric text throws
            // instead of turning into 0 as in the New variant.
            return JsonConvert.SerializeObject(new ReportAccount().GetBallaceForAllCustomers(name, mobile, null, null, null,null, Convert.ToInt32(district)));
        }



        public string GetDriverBallanceDetails(string driverOID, string userOID, string token, string fromDate, string toDate, string transactionIDList)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";

            DriverAccount acc = new DriverAccount();
            DateTime? _fromDate = null, _toDate = null;
            // The text "0" means "no lower bound" and leaves _fromDate null. Any other text has
            // '~' turned into ':' and must then parse, or Convert.ToDateTime throws. A null
            // fromDate throws on Equals.
            if (!fromDate.Equals("0"))
            {
                fromDate = fromDate.Replace('~', ':');
                _fromDate = Convert.ToDateTime(fromDate);
            }
            // The same "0" rule as fromDate applies to the upper bound.
            if (!toDate.Equals("0"))
            {
                toDate = toDate.Replace('~', ':');
                _toDate = Convert.ToDateTime(toDate);
            }
            // "0" in transactionIDList also means "no list", and becomes null for the helper. Any
            // other text, empty included, is passed as it is.
            if (transactionIDList.Equals("0"))
                transactionIDList = null;
            // driverOID is an int and userOID a long here, and the token is handed to the helper
            // as well.
            return JsonConvert.SerializeObject(acc.GetDriverBallanceDetails(Convert.ToInt32(driverOID), Convert.ToInt64(userOID), token, _fromDate, _toDate, transactionIDList));
        }

        public string GetDriverPhoto(string DriverOID, string UserOID, string TokenID)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserOID), TokenID, "3"))
                return "access_denied";
            // getDriverPhoto returns a string, which goes back unserialized. The caller receives
            // whatever text the helper produced.
            return new DriverAccount().getDriverPhoto(Convert.ToInt32(DriverOID));
        }
        #endregion

        #region wallet service

        public string GetCurrenciesList()
        {
            // GetCurrenciesList takes no parameters and runs with no access check step in this
            // method.
            return JsonConvert.SerializeObject(new WalletTransactions().GetCurrenciesList());
        }
        #endregion

        #region Dashboard Services
        public string GetCustomerAppVehicles(string companyId, string cityId, string cartype, string userId, string token)
        {
            // The vehicles response bundles two JSON values separated by '~'.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "1"))
                return "access_denied";
            DashboardAccount dashAcc = new DashboardAccount();
            // The first part is a quoted server timestamp, taken from DateTime.Now with month
            // names from the current culture. The second is the vehicles list, so the reply looks
            // like "\"<timestamp>\"~[...]". The timestamp text holds no '~', so the first '~'
            // always marks the split, even if the vehicle data contains one.
            return JsonConvert.SerializeObject(DateTime.Now.ToString("MMM dd yyyy HH:mm:ss")) + "~" + JsonConvert.SerializeObject(dashAcc.GetLiveCustomerAppVehicles(Convert.ToInt32(companyId), Convert.ToInt32(cityId), Convert.ToInt32(cartype), Convert.ToInt32(userId), token));
        }

        public string GetLastHourBookingWithoutCars(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // The user id and token go on to the dashboard helper as well as being checked.
            return JsonConvert.SerializeObject(new DashboardAccount().GetLastHourBookingWithoutCars(Convert.ToInt32(userOID), token));
        }

        public string GetNotRespondedAndRejetcedDrivers(string bookingId)
        {
            // bookingId is widened to long. This endpoint takes no user or token.
            return JsonConvert.SerializeObject(new DashboardAccount().GetNotRespondedAndRejetcedDrivers(Convert.ToInt64(bookingId)));
        }

        public string UpdateCustomerApplicationBlockStatus(string oid, string mobileNo, string isBlooked, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // The block flag arrives as text and is converted to int, so "1" or "0" work while
            // "true" throws FormatException. oid is read as a long and mobileNo passed unchanged.
            return JsonConvert.SerializeObject(new ReportAccount().UpdateCustomerApplicationBlockStatus(Convert.ToInt64(oid), mobileNo, Convert.ToInt32(isBlooked)));
        }

        public string UpdateCustomerDealer(string oid, string mobileNo, string isDealer, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // Same shape as the block-status update: long oid, raw mobile number, integer flag.
            return JsonConvert.SerializeObject(new ReportAccount().UpdateCustomerDealer(Convert.ToInt64(oid), mobileNo, Convert.ToInt32(isDealer)));
        }

        #endregion

        #region Promotion code
        public string AddPromotionCode_Credit(PromotionCode_Credit promoCreditObject)
        {
            // Credit promotions are checked at level "3" against CreatedBy and TokenID, for both
            // add and update.
            if (!AccessValidation.checkUserAccess(promoCreditObject.CreatedBy, promoCreditObject.TokenID, "3"))
                return "access_denied";
            return JsonConvert.SerializeObject(new PromotionBL().AddPromotionCode_Credit(promoCreditObject));
        }
        public string UpdatePromotionCode_Credit(PromotionCode_Credit promoCreditObject)
        {
            if (!AccessValidation.checkUserAccess(promoCreditObject.CreatedBy, promoCreditObject.TokenID, "3"))
                return "access_denied";
            return JsonConvert.SerializeObject(new PromotionBL().UpdatePromotionCode_Credit(promoCreditObject));
        }

        public string GetPromotionCode_CreditList(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // userOID is used only for the check. GetPromotionCode_CreditList takes no filter, so
            // every caller who passes gets the same list.
            return JsonConvert.SerializeObject(new PromotionBL().GetPromotionCode_CreditList());
        }

        public string AddPromotionCode_Discount(PromotionCode_Discount promoDiscountObject)
        {
            // Discount promotions need level "5", unlike credit promotions at "3".
            if (!AccessValidation.checkUserAccess(promoDiscountObject.CreatedBy, promoDiscountObject.TokenID, "5"))
                return "access_denied";
            return JsonConvert.SerializeObject(new PromotionBL().AddPromotionCode_Discount(promoDiscountObject));
        }

        public string UpdatePromotionCode_Discount(PromotionCode_Discount promoDiscountObject)
        {
            if (!AccessValidation.checkUserAccess(promoDiscountObject.CreatedBy, promoDiscountObject.TokenID, "5"))
                return "access_denied";
            return JsonConvert.SerializeObject(new PromotionBL().UpdatePromotionCode_Discount(promoDiscountObject));
        }

        public string GetPromotionCode_DiscountList(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";
            // The list call, like the credit one, passes nothing to the helper.
            return JsonConvert.SerializeObject(new PromotionBL().GetPromotionCode_DiscountList());
        }
        #endregion

        #region District
        public string GetDistrictList(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // District listing hands the user id and token to DistrictBL after the check.
            return JsonConvert.SerializeObject(new DistrictBL().GetDistrictList(Convert.ToInt32(userOID), token));
        }
        #endregion

        #region Tariff
        public string GetTariffList(string userOID, string cityId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "6"))
                return "access_denied";
            // userOID and token only gate access. The tariff list is chosen by cityId alone,
            // through GetMinistryTariffList.
            return JsonConvert.SerializeObject(new TariffBL().GetMinistryTariffList(Convert.ToInt32(cityId)));
        }

        public string AddTarrif(MinistryTariffObject obj)
        {
            // Adding a tariff checks ModifiedBy, not CreatedBy, so that field must be set even on
            // a new record.
            if (!AccessValidation.checkUserAccess(obj.ModifiedBy, obj.TokenID, "6"))
                return "access_denied";
            return JsonConvert.SerializeObject(new TariffBL().AddTariff(obj));
        }
        public string UpdateTarrif(MinistryTariffObject obj)
        {
            if (!AccessValidation.checkUserAccess(obj.ModifiedBy, obj.TokenID, "6"))
                return "access_denied";
            // Update checks the same ModifiedBy field as AddTarrif and goes to UpdateTariff.
            return JsonConvert.SerializeObject(new TariffBL().UpdateTariff(obj));
        }
        #endregion

        #region ContactUs
        public string GetContactUsList(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "2"))
                return "access_denied";
            // The user id reaches GetContactUsList too, so the helper can scope the list to that
            // user.
            return JsonConvert.SerializeObject(new ContactUsBL().GetContactUsList(Convert.ToInt32(userOID)));
        }

        public string UpdateContactMsgAsResolved(string rOID)
        {
            // The message id is read as long and passed to UpdateResolved. The method has no user
            // or token parameters.
            return JsonConvert.SerializeObject(new ContactUsBL().UpdateResolved(Convert.ToInt64(rOID)));
        }
        #endregion

        public string GetEnterpriseCustomers(string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // The enterprise customer list is fetched with no arguments once the level "3" check
            // passes.
            return JsonConvert.SerializeObject(new EnterpriseCustomersBLL().GetEnterpriseCustomers());
        }

        public string ResetUserPassword(string userOID,string token, string EnterpriseTelephone, string password)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // The password is passed to the helper exactly as received, with the enterprise
            // telephone picking the account.
            return JsonConvert.SerializeObject(new EnterpriseCustomersBLL().ResetUserPassword(EnterpriseTelephone,password));
        }

        public string ModifeyEnterpriseCustomers(EnterpriseCustomersObject eCustomer)
        {
            if (!AccessValidation.checkUserAccess(eCustomer.CreatedBy, eCustomer.TokenID, "3"))
                return "access_denied";
            // Modify and Add both check the payload's CreatedBy and TokenID at level "3".
            return JsonConvert.SerializeObject(new EnterpriseCustomersBLL().ModifeyEnterpriseCustomers(eCustomer));
        }

        public string AddEnterpriseCustomers(EnterpriseCustomersObject eCustomer)
        {
            if (!AccessValidation.checkUserAccess(eCustomer.CreatedBy, eCustomer.TokenID, "3"))
                return "access_denied";
            return JsonConvert.SerializeObject(new EnterpriseCustomersBLL().AddEnterpriseCustomers(eCustomer));
        }

        public string AssgineEnterpriseAdmin(string mobileNumber, string enterpriseId, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // int.Parse is used for enterpriseId, so a null throws ArgumentNullException and a
            // non-numeric value FormatException. Both are uncaught.
            return JsonConvert.SerializeObject( new EnterpriseCustomersBLL().AssgineEnterpriseAdmin(mobileNumber, int.Parse(enterpriseId)));
        }

        public string GetEnterpriseAdmin(string enterpriseId, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // GetEnterpriseAdmin gets only the parsed enterprise id.
            return JsonConvert.SerializeObject(new EnterpriseCustomersBLL().GetEnterpriseAdmin(int.Parse(enterpriseId)));
        }

        #region Drivers Exception
        public string GetDriversExcptionList(string userOID, string token)
        {
            // Reading the exception list needs level "5", while adding to it or deleting from it
            // needs "3".
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";
            return JsonConvert.SerializeObject(new DriverAccount().GetDriversExcptionList());
        }

        public string AddDriverToExcptionList(string driverOID, string IMEIno, string districtId , string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // IMEIno is passed as text, while the driver and district ids are converted to int.
            return JsonConvert.SerializeObject(new DriverAccount().AddDriverToExcptionList( Convert.ToInt32(driverOID), IMEIno, Convert.ToInt32(districtId)));
        }

        public string DeleteDriverFromExcptionList(string oid, string userId, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userId), token, "3"))
                return "access_denied";
            // The oid removed is the exception-list entry id, parsed to int.
            return JsonConvert.SerializeObject(new DriverAccount().DeleteDriverFromExcptionList(Convert.ToInt32(oid)));
        }
        #endregion

        public string GetDriverInfo(string driverNumber, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "2"))
                return "access_denied";
            // driverNumber is passed as text with no conversion, so any format rules belong to
            // GetDriverInfo.
            return JsonConvert.SerializeObject(new DriverAccount().GetDriverInfo(driverNumber));
        }
     

        #region Landmarks
        public string AddLandmark(LandmarkObject lmObj)
        {
            // Landmark calls read the identity from the lowercase userid and tokenid fields of the
            // LandmarkObject.
            if (!AccessValidation.checkUserAccess(lmObj.userid, lmObj.tokenid, "2"))
                return "access_denied";
            // createLandmark already returns a string, which goes back without JSON wrapping.
            // GetLandmarks and DeleteLandmark behave the same way.
            return new LandmarksAccunt().createLandmark(lmObj);
        }

        public string GetLandmarks(LandmarkObject lmObj)
        {
            if (!AccessValidation.checkUserAccess(lmObj.userid, lmObj.tokenid, "2"))
                return "access_denied";
            return new LandmarksAccunt().GetLandmarks(lmObj);
        }
        public string DeleteLandmark(LandmarkObject lmObj)
        {
            if (!AccessValidation.checkUserAccess(lmObj.userid, lmObj.tokenid, "2"))
                return "access_denied";
            return new LandmarksAccunt().DeleteLandmark(lmObj);
        }
        #endregion

        public string SendUserNotification(UserNotificationObject msgObj)
        {
            // The notification object carries its own userid and token, checked at level "3".
            if (!AccessValidation.checkUserAccess(msgObj.userid, msgObj.token, "3"))
                return "access_denied";
            // An empty message returns "0" and nothing is sent. A whitespace-only message is not
            // empty, so it goes on. A null msg throws NullReferenceException on Equals.
            if (msgObj.msg.Equals(""))
                return "0";
            // NotificationAccounts.send produces the returned string, unwrapped.
            return new NotificationAccounts().send(msgObj);
        }

        public string SendSMS(string mobileNo, string msgText, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";

            // Only the sending is inside the try. The access check runs before it, so a bad
            // userOID still throws, while any failure during sending comes back as "0".
            try
            {
                // The template holds the $phone$ and $body$ markers, and it is handed with the
                // number and text to CommonFunctions.SendSMS.
                string url = "http://sms.htd.ps/API/SendSMS.aspx?id=YOUR_SMS_API_ID&sender=TAXICO&to=$phone$&msg=$body$";
                return CommonFunctions.SendSMS(mobileNo, msgText, url);
            }
            catch
            {
                // Every exception from sending, of any kind, becomes the same "0" result, so the
                // caller cannot tell failure causes apart.
                return "0";
            }
        }

        #region Enterprise Ministry

        #region Promotion KPIs

        public string GetDailyDownloadsKPIs(string districtId, string fromDate, string toDate, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // districtId and both dates are converted with Convert.ToInt32 and Convert.ToDateTime.
            // The date text gets no '~' replacement, unlike the acceptance and time reports.
            return JsonConvert.SerializeObject(new KPIs().GetDailyDownloads(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));
        }

        public string GetMonthlyDownloadsKPIs(string districtId, string fromDate, string toDate, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // The monthly figures take the same district and date range as the daily ones.
            return JsonConvert.SerializeObject(new KPIs().GetMonthlyDownloads(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));
        }

        public string GetDownloadsDetailsKPIs(string districtId, string fromDate, string toDate, string hasBooking, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // hasBooking must be integer text. A null becomes 0, and "true" throws
            // FormatException.
            return JsonConvert.SerializeObject(new KPIs().GetDownloadsDetails(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), Convert.ToInt32(hasBooking)));
        }
        #endregion

        #region Bookings KPIs

        public string GetDailyBookingsKPIs(string districtId, string fromDate, string toDate, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // Same conversions as the download KPIs, going to GetDailyBookings.
            return JsonConvert.SerializeObject(new KPIs().GetDailyBookings(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));
        }
        #endregion

        #region Customers KPIs
        public string GetMonthlyBookingsKPIs(string districtId, string fromDate, string toDate, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // Monthly bookings use the same district and date range conversions.
            return JsonConvert.SerializeObject(new KPIs().GetMonthlyBookings(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate)));
        }

        public string GetChurnUsersKPIs(string districtId, string fromDate, string toDate, string churnPeriod, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            int newUsers, churnUsers; float churnRate; 
            // GetChurnRate fills the three out values during the call, so they can be used only
            // after data has been built. churnPeriod is passed as raw text.
            string data = JsonConvert.SerializeObject(new KPIs().GetChurnRate(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), churnPeriod, out newUsers, out churnUsers, out churnRate));
            // The reply is a JSON string of "newUsers,churnUsers,churnRate" followed directly by
            // the data JSON, with no separator. For example, 40 new, 10 churned and 0.25 give
            // "\"40,10,0.25\"[...]". churnRate is formatted with the current culture's decimal
            // separator.
            return JsonConvert.SerializeObject(newUsers+ "," + churnUsers + "," + churnRate) + data;
        }


        public string GetLoyalCustomers(string districtId, string fromDate, string toDate, string bookingCount, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            return JsonConvert.SerializeObject(new KPIs().GetLoyalCustomers(Convert.ToInt32(districtId), Convert.ToDateTime(fromDate), Convert.ToDateTime(toDate), Convert.ToInt32(bookingCount)));
        }

        public string GetReturnedCustomers(string districtId, string fromDate, string toDate, string noBookingStartDate, string retrenedUntil, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // fromDate and retrenedUntil treat "0" as "no bound" and become null. toDate and
            // noBookingStartDate are always converted, so they must hold real dates.
            DateTime? _fromDate = null, _retrened= null;
            if (!fromDate.Equals("0"))
                _fromDate = Convert.ToDateTime(fromDate);
            if (!retrenedUntil.Equals("0"))
                _retrened = Convert.ToDateTime(retrenedUntil);
            int registered, loyal, returned;
            float retentionRate;
            // Four out values come back from GetReturnedCustomers together with the serialized
            // detail data.
            string data = JsonConvert.SerializeObject(new KPIs().GetReturnedCustomers(Convert.ToInt32(districtId), _fromDate, Convert.ToDateTime(toDate), Convert.ToDateTime(noBookingStartDate), _retrened ,out registered, out loyal, out retentionRate, out returned));
            // Same layout as the churn reply: one JSON string
            // "registered,loyal,retentionRate,returned", then the detail JSON right after it. With
            // 100, 30, 0.3 and 12 the prefix is "\"100,30,0.3,12\"".
            return JsonConvert.SerializeObject(registered + "," + loyal + "," + retentionRate + "," + returned) + data;
        }

        #endregion
        #endregion

        #region Enterprise Customers
        public string GetCities(String userOID, String token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "6"))
                return "access_denied";
            // GetCities on CitiesAccount takes no arguments. The governorate GetCities below is a
            // different helper.
            return JsonConvert.SerializeObject(new CitiesAccount().GetCities());
        }

        public string UpdateCityDtls(DistrictObj obj)
        {
            if (!AccessValidation.checkUserAccess(obj.ModifiedBy, obj.TokenID, "6"))
                return "access_denied";
            // A DistrictObj feeds CitiesAccount.UpdateCity, checked against ModifiedBy at level
            // "6".
            return JsonConvert.SerializeObject(new CitiesAccount().UpdateCity(obj));
        }

        public string AddCityDtls(DistrictObj obj)
        {
            if (!AccessValidation.checkUserAccess(obj.ModifiedBy, obj.TokenID, "6"))
                return "access_denied";
            // Adding city details also checks ModifiedBy, the same as the update.
            return JsonConvert.SerializeObject(new CitiesAccount().AddCityDtls(obj));
        }
        #endregion

        #region Coupons
        
        public string GetCouponsList(String batchno, String coupon, String status, String userOID, String token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";
            // All three filters go to GetCouponList as raw strings, so empty or null handling is
            // up to CouponAccounts.
            return JsonConvert.SerializeObject(new CouponAccounts().GetCouponList(batchno,coupon,status));
        }
        public string DeleteCoupon(String OID, String userOID, String token)
        {
            // Reading coupons needs level "5", while deleting or issuing them needs "6".
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "6"))
                return "access_denied";
            return JsonConvert.SerializeObject(new CouponAccounts().DeleteCoupon(Convert.ToInt32(OID)));
        }

        public string IssueCoupons(CouponIssuance obj)
        {
            // ModifiedBy goes through Convert.ToInt32, which accepts numeric text as well as a
            // number.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.ModifiedBy), obj.TokenID, "6"))
                return "access_denied";
            return JsonConvert.SerializeObject(new CouponAccounts().IssueCoupons(obj));
        }
        #endregion

        #region Parcel Services
        public string GetEnterpriseParcels(string date, String merchantid, String statusid, string cityid, String userOID, String token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // Every filter, the date included, is passed as text. Parsing and any "all" meaning
            // are left to ParcelAccounts.
            return JsonConvert.SerializeObject(new ParcelAccounts().GetEnterpriseParcels(date, merchantid, statusid, cityid));
        }

        public string UpdateParcel(string oid, string delivery_price, String statusid, string latitude, string longitude, String userOID, String token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "3"))
                return "access_denied";
            // Price, status and coordinates also stay strings here, so their number formats are
            // checked, if at all, by UpdateParcel.
            return JsonConvert.SerializeObject(new ParcelAccounts().UpdateParcel(oid, delivery_price, statusid, latitude, longitude));
        }
        public string CreateParcelsOrder(ParcelOrder order)
        {
            // CreateParcelsOrder returns a string, which is passed back without JSON wrapping.
            return new ParcelAccounts().CreateParcelsOrder(order);
        }        
        #endregion

        #region Book A Car
        public string AddMake(CarMake obj)
        {
            // The car make and model endpoints all check level "0".
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.ModifiedBy), obj.TokenID, "0"))
                return "access_denied";
            return JsonConvert.SerializeObject(new CarMakesAccount().AddMake(obj));
        }

        public string AddModel(CarModel obj)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.ModifiedBy), obj.TokenID, "0"))
                return "access_denied";
            // AddModel goes to AddMakModel on the same CarMakesAccount that stores makes.
            return JsonConvert.SerializeObject(new CarMakesAccount().AddMakModel(obj));
        }
        public string GetMakes(String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            return JsonConvert.SerializeObject(new CarMakesAccount().GetCarMakes());
        }
        public string DeleteCarModel(String OID, String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // The model id is parsed to int before the delete.
            return JsonConvert.SerializeObject(new CarMakesAccount().DeleteCarModel(Convert.ToInt32(OID)));
        }
        public string GetModels(String Make, String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // Make is parsed as a numeric id here, selecting the int overload of GetCarMakeModels.
            return JsonConvert.SerializeObject(new CarMakesAccount().GetCarMakeModels(Convert.ToInt32(Make)));
        }
        public string GetModelsByName(String Make, String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // Here Make stays a string, so the name-based overload of GetCarMakeModels is chosen.
            return JsonConvert.SerializeObject(new CarMakesAccount().GetCarMakeModels(Make));
        }
        #endregion

        #region Governorates
        public string AddGovernorateCity(CityModel obj)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.ModifiedBy), obj.TokenID, "0"))
                return "access_denied";
            // A governorate city is added through GovernoratesAccount.AddCity, checked against
            // ModifiedBy.
            return JsonConvert.SerializeObject(new GovernoratesAccount().AddCity(obj));
        }

        public string AddGovernorate(GovernorateModel obj)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(obj.ModifiedBy), obj.TokenID, "0"))
                return "access_denied";
            // Adding a governorate uses the same level "0" check as adding one of its cities.
            return JsonConvert.SerializeObject(new GovernoratesAccount().AddGovernorate(obj));
        }

        public string GetGovernorates(String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            return JsonConvert.SerializeObject(new GovernoratesAccount().GetGovernorate());
        }

        public string DeleteGovernorateCity(String OID, String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // The city id to delete is parsed to int after the check.
            return JsonConvert.SerializeObject(new GovernoratesAccount().DeleteGovernorateCity(Convert.ToInt32(OID)));
        }
        public string GetGovernorateCities(String Governorate, String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // Governorate is parsed to an int id, choosing the numeric GetCities overload.
            return JsonConvert.SerializeObject(new GovernoratesAccount().GetCities(Convert.ToInt32(Governorate)));
        }
        public string GetGovernorateCitiesByName(String Governorate, String UserId, String Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // The by-name variant passes the text unchanged, so the string overload of GetCities
            // runs.
            return JsonConvert.SerializeObject(new GovernoratesAccount().GetCities(Governorate));
        }


        #endregion

        #region Lookup
        public string GetColors(string UserId, string Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            // The lookup lists take no parameters beyond the level "0" check.
            return JsonConvert.SerializeObject(new LookupAccounts().GetColors());
        }

        public string GetYears(string UserId, string Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "0"))
                return "access_denied";
            return JsonConvert.SerializeObject(new LookupAccounts().GetYears());
        }
        #endregion

        #region Users
        public string GetUsersList(string CompanyId, string UserId, string Token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "6"))
                return "access_denied";
            // The company id filters the user list, and UserId serves only for the level "6"
            // check.
            return JsonConvert.SerializeObject(new UserAccount().GetUsersList(Convert.ToInt32(CompanyId)));
        }
        #endregion

        #region WALLETS, Point of Sale, Call center 

        public string GetDriversBallance(string companyId, String UserId, String Token)
        {
            // The driver balance list is checked at level "5" and filtered by company.
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(UserId), Token, "5"))
                return "access_denied";
            DriverAccount acc = new DriverAccount();
            return JsonConvert.SerializeObject(acc.GetDriversBallance(Convert.ToInt32(companyId)));
        }

        public string GetCustomerBallanceDetails(string customerOID, string userOID, string token, string fromDate, string toDate, string transactionIDList)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";
            WalletTransactions wallet = new WalletTransactions();
            DateTime? _fromDate = null, _toDate = null;
            // The "0" sentinels and '~' handling follow GetDriverBallanceDetails. "0" means no
            // bound or no list. Anything else must parse after '~' becomes ':'.
            if (!fromDate.Equals("0"))
            {
                fromDate = fromDate.Replace('~', ':');
                _fromDate = Convert.ToDateTime(fromDate);
            }
            if (!toDate.Equals("0"))
            {
                toDate = toDate.Replace('~', ':');
                _toDate = Convert.ToDateTime(toDate);
            }
            if (transactionIDList.Equals("0"))
                transactionIDList = null;
            // The customer id and the user id are both passed as long, along with the token.
            return JsonConvert.SerializeObject(wallet.GetCustomerBallanceDetails(Convert.ToInt64(customerOID), Convert.ToInt64(userOID), token, _fromDate, _toDate, transactionIDList));
        }


        public string AddCustomerTransaction(string customerId, string amount, string note, string type, string isBonus, string expireDate, string userOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";
            // The try covers all parsing and the helper call, so any exception from them comes
            // back as "error". The access check sits outside it.
            try
            {
                WalletTransactions wallet = new WalletTransactions();
                // The "~" replacement runs before the "null" test. "null" contains no '~', so the
                // sentinel still matches afterwards.
                expireDate = expireDate.Replace('~', ':');
                DateTime? _expireDate = null;
                // Only the exact text "null" means no expiry. An empty string goes to
                // Convert.ToDateTime, throws, and comes back as "error".
                if (!expireDate.Equals("null"))  _expireDate = Convert.ToDateTime(expireDate);
                bool? _isBonus;
                // isBonus must be exactly "true", "false" or "null", with letter case counted.
                // "True" returns "invalid_data" before any transaction is built.
                if (isBonus.Equals("true")) _isBonus = true;
                else if (isBonus.Equals("false")) _isBonus = false;
                else if (isBonus.Equals("null")) _isBonus = null;
                else return "invalid_data";

                // A bonus needs an expiry date: isBonus "true" with expireDate "null" returns
                // "invalid_exp_date". A non-bonus or null-bonus entry may still carry a date, and
                // it is passed on.
                if (_isBonus == true && _expireDate == null)
                    return "invalid_exp_date";
                // long.Parse, double.Parse and int.Parse follow the current culture. A failure in
                // any of them is caught above as "error".
                return JsonConvert.SerializeObject(wallet.AddCustomerTransaction(long.Parse(customerId), double.Parse(amount), note, int.Parse(type), _isBonus, _expireDate));
            }
            catch
            {
                return "error";
            }
        }

        public string AddDriverTransaction(string driverId, string driverName, string amount, string imeino, string note, string userOID, string paymetTypeOID, string token)
        {
            if (!AccessValidation.checkUserAccess(Convert.ToInt32(userOID), token, "5"))
                return "access_denied";
            // With no try here, a parse failure in driverId, amount, userOID or paymetTypeOID
            // propagates to the caller. userOID is parsed again for the helper as the acting user.
            return JsonConvert.SerializeObject(new WalletTransactions().AddDriverTransaction(int.Parse(driverId), driverName, double.Parse(amount), imeino, note, int.Parse(userOID), int.Parse(paymetTypeOID)));
        }


        public string GetPaymentTypes(string transactionSign)
        {
            // transactionSign is passed through as text to pick which payment types are listed.
            return JsonConvert.SerializeObject(new WalletTransactions().GetPaymentTypes(transactionSign));
        }


        public string GetDriverAllPaymentTypes()
        {
            // Takes no arguments and returns every driver payment type the helper yields.
            return JsonConvert.SerializeObject(new WalletTransactions().GetDriverAllPaymentTypes());
        }
        public string GetCustomerTransactionTypes(string transactionSign)
        {
            // Mirrors GetPaymentTypes for customer transaction types, selected by the same kind of
            // sign text.
            return JsonConvert.SerializeObject(new WalletTransactions().GetCustomerTransactionTypes(transactionSign));
        }

        public string GetAllCustomerTransactiontTypes()
        {
            // The unfiltered counterpart of GetCustomerTransactionTypes.
            return JsonConvert.SerializeObject(new WalletTransactions().GetAllCustomerTransactiontTypes());
        }
        #endregion

    }
}
