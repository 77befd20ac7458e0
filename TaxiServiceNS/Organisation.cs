/*
 * Holds one organisation's settings as plain properties: name, status and code, outgoing mail
 * server values, SMS message texts and URL, a TCP endpoint and two app version numbers. Every
 * member is an auto-property with no checks, so any value set is read back unchanged.
 */
using System;

namespace TaxiServiceNS
{
    public partial class Organisation
    {
        public int OID { get; set; }
        public string OrganisationName { get; set; }
        public string Status { get; set; }
        public string Photo { get; set; }
        public string CompanyCode { get; set; }
        public string websiteUrl { get; set; }
        public string SMSUrl { get; set; }
        public string SenderMail { get; set; }
        public string SenderPassword { get; set; }
        public string SenderSubject { get; set; }
        public string SenderCC { get; set; }
        public string Host { get; set; }
        /// <summary>
        /// Port, EnableSSL and the two version numbers are nullable, so readers must handle null
        /// rather than assume 0 or false. TcpPort below is a string, unlike Port, so it has to be
        /// parsed before it can be used as a number.
        /// </summary>
        public Nullable<int> Port { get; set; }
        public string SenderLogo { get; set; }
        public string SenderLogoContentId { get; set; }
        public string BookingSMS { get; set; }
        public string ConfirmationSMS { get; set; }
        public string BillSMS { get; set; }
        public string DriverSMS { get; set; }
        public string SenderFileName { get; set; }
        public Nullable<bool> EnableSSL { get; set; }
        public string CancelSMS { get; set; }
        public Nullable<int> OrganisationOID { get; set; }
        public string ForgetSMS { get; set; }
        public string VerifyCodeSMS { get; set; }
        public string TcpIP { get; set; }
        public string TcpPort { get; set; }
        public Nullable<int> AppVersionCode { get; set; }
        public Nullable<int> DriverAppVersion { get; set; }
        public string BalanceSMS { get; set; }
    }
}
