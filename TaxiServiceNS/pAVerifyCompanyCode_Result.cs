/*
 * Carries one organisation row with the same members as Organisation and
 * pAGetCompanyDetails_Result, but as a distinct type. Values move between these types only by
 * copying each property.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pAVerifyCompanyCode_Result
    {
        /// <summary>
        /// OID is a non-nullable int, unlike OrganisationOID below, so it reads as 0 rather than
        /// null when it was never set.
        /// </summary>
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
        public Nullable<int> Port { get; set; }
        public string SenderLogo { get; set; }
        public string SenderLogoContentId { get; set; }
        public string BookingSMS { get; set; }
        public string ConfirmationSMS { get; set; }
        public string BillSMS { get; set; }
        public string DriverSMS { get; set; }
        public string SenderFileName { get; set; }
        /// <summary>
        /// EnableSSL is a nullable bool, so the caller must decide what null means instead of
        /// relying on false.
        /// </summary>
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
