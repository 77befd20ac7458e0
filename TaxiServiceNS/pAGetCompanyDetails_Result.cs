/*
 * Carries one organisation row with the same property names and types as Organisation, covering
 * mail, SMS, TCP and version settings. The two classes are still distinct types. A row of this
 * type cannot be assigned to an Organisation variable and has to be copied into one property by
 * property.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAGetCompanyDetails_Result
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
        /// Port is a nullable int while TcpPort below is a string, so the two port values must be
        /// read differently.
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
