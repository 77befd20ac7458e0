/*
 * Creates, updates and reads organisation settings such as mail sender details, SMS texts, a TCP
 * endpoint and app version codes. Create and modify both copy every field from an
 * OrganizationObject onto the entity through ConvertToOrganization, which also forces Status to
 * "A". Modify only touches rows that are already active. SelectOrganisation returns one row as
 * JSON whatever its status.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using Newtonsoft.Json;

/// <summary>
/// Summary description for OrganisationAccount
/// </summary>
/// 
namespace TaxiServiceNS
{
    public class OrganizationAccount
    {
        /// <summary>
        /// The OID is copied from the object by the converter and read back after SaveChanges, so
        /// the returned value is whatever the entity holds once the save has completed.
        /// </summary>
        public long CreateOrganization(OrganizationObject oOrganizationObject)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            Organisation oOrganisation = new Organisation();
            ConvertToOrganization(oOrganizationObject, oOrganisation);
            dbTaxi.Organisation.Add(oOrganisation);
            dbTaxi.SaveChanges();
            return oOrganisation.OID;
        }

        /// <summary>
        /// OID, Port, AppVersionCode and DriverAppVersion go through Convert.ToInt32, so their
        /// values must fit a 32-bit integer or the conversion throws before anything is saved.
        /// </summary>
        private Organisation ConvertToOrganization(OrganizationObject oOrganizationObject, Organisation Org)
        {
            Org.OID = Convert.ToInt32(oOrganizationObject.OID);
            Org.OrganisationName = oOrganizationObject.OrganisationName;
            Org.CompanyCode = oOrganizationObject.CompanyCode;
            Org.websiteUrl = oOrganizationObject.websiteUrl;
            Org.SMSUrl = oOrganizationObject.SMSUrl;
            Org.SenderMail = oOrganizationObject.SenderMail;
            Org.SenderPassword = oOrganizationObject.SenderPassword;
            // Status is set here rather than taken from the object, so every created or modified
            // organisation ends up active.
            Org.Status = "A";
            Org.SenderSubject = oOrganizationObject.SenderSubject;
            Org.SenderCC = oOrganizationObject.SenderCC;
            Org.Host = oOrganizationObject.Host;
            Org.Port = Convert.ToInt32(oOrganizationObject.Port);
            Org.SenderLogo = oOrganizationObject.SenderLogo;
            Org.SenderLogoContentId = oOrganizationObject.SenderLogoContentId;
            Org.BookingSMS = oOrganizationObject.BookingSMS;
            Org.ConfirmationSMS = oOrganizationObject.ConfirmationSMS;
            Org.BillSMS = oOrganizationObject.BillSMS;
            Org.DriverSMS = oOrganizationObject.DriverSMS;
            Org.SenderFileName = oOrganizationObject.SenderFileName;
            Org.CancelSMS = oOrganizationObject.CancelSMS;
            // OrganisationOID is a separate value from OID and is copied exactly as supplied.
            Org.OrganisationOID = oOrganizationObject.OrganisationOID;
            Org.ForgetSMS = oOrganizationObject.ForgetSMS;
            Org.VerifyCodeSMS = oOrganizationObject.VerifyCodeSMS;
            Org.TcpIP = oOrganizationObject.TcpIP;
            Org.TcpPort = oOrganizationObject.TcpPort;
            Org.AppVersionCode = Convert.ToInt32(oOrganizationObject.AppVersionCode);
            Org.DriverAppVersion = Convert.ToInt32(oOrganizationObject.DriverAppVersion);
            Org.BalanceSMS = oOrganizationObject.BalanceSMS;
            return Org;
        }

        public long ModifyOrganization(OrganizationObject oOrganizationObject)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            // Only active rows are matched, so an inactive or unknown OID changes nothing and
            // makes the method return 0.
            Organisation OOrg = dbTaxi.Organisation.Where(Org => Org.OID == oOrganizationObject.OID && Org.Status == "A").FirstOrDefault();
            if (OOrg != null)
            {
                // Every mapped field is overwritten, so properties left null on the incoming
                // object clear the stored values instead of keeping them.
                ConvertToOrganization(oOrganizationObject, OOrg);
                dbTaxi.SaveChanges();
            }
            // Reached even when no active row matched, in which case OOrg is null and 0 is
            // returned.
            return OOrg != null ? OOrg.OID : 0;
        }

        public string SelectOrganisation(int OrgOID)
        {
            VelriRexEntities dbTaxi = new VelriRexEntities();
            // There is no status filter here, so inactive organisations are returned too. Status
            // and OrganisationOID are not part of the projection.
            var OOrg = dbTaxi.Organisation.Where(org => org.OID == OrgOID).Select(org => new {
                org.OID,
                org.OrganisationName,
                org.CompanyCode,
                org.websiteUrl,
                org.SMSUrl,
                org.SenderMail,
                org.SenderPassword,
                org.SenderSubject,
                org.SenderCC,
                org.Host,
                org.Port,
                org.SenderLogo,
                org.SenderLogoContentId,
                org.BookingSMS,
                org.ConfirmationSMS,
                org.BillSMS,
                org.DriverSMS,
                org.SenderFileName,
                org.CancelSMS,
                org.ForgetSMS,
                org.VerifyCodeSMS,
                org.TcpIP,
                org.TcpPort,
                org.AppVersionCode,
                org.DriverAppVersion,
                org.BalanceSMS
            }).FirstOrDefault();
            // When no row matches, FirstOrDefault yields null and Json.NET serialises it as the
            // text "null", not an empty object.
            return JsonConvert.SerializeObject(OOrg);
        }
    }
}
