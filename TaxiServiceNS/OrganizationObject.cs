/*
 * Holds one organisation's settings: names and codes, outgoing mail server details, several string
 * members named with SMS, socket address text and app version numbers. Many members repeat
 * MasterObject with the same names and types. However, websiteUrl and SMSUrl differ in case from
 * WebsiteUrl and SmsUrl there, so those names must be mapped explicitly when copying between the
 * two.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class OrganizationObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public string OrganisationName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string Photo { get; set; }

        [DataMember]
        public string websiteUrl { get; set; }

        [DataMember]
        public string SMSUrl { get; set; }

        [DataMember]
        public string SenderMail { get; set; }

        [DataMember]
        public string SenderPassword { get; set; }

        [DataMember]
        public string SenderSubject { get; set; }

        [DataMember]
        public string SenderCC { get; set; }

        [DataMember]
        public string Host { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public string SenderLogo { get; set; }

        [DataMember]
        public string SenderLogoContentId { get; set; }

        [DataMember]
        public string BookingSMS { get; set; }

        [DataMember]
        public string ConfirmationSMS { get; set; }

        [DataMember]
        public string BillSMS { get; set; }

        [DataMember]
        public string DriverSMS { get; set; }

        [DataMember]
        public string SenderFileName { get; set; }

        [DataMember]
        public int EnableSSL { get; set; }

        [DataMember]
        public string CancelSMS { get; set; }

        /// <summary>
        /// This is a second int ID next to OID. Both default to 0 when unset, and nothing here ties
        /// them together.
        /// </summary>
        [DataMember]
        public int OrganisationOID { get; set; }

        [DataMember]
        public string ForgetSMS { get; set; }

        [DataMember]
        public string VerifyCodeSMS { get; set; }

        [DataMember]
        public string TcpIP { get; set; }

        [DataMember]
        public string TcpPort { get; set; }

        [DataMember]
        public int AppVersionCode { get; set; }
        
        /// <summary>
        /// This is an int, whereas MasterObject carries AppVersion as a string. Compared as
        /// numbers, 10 is greater than 9, but an ordinal string comparison of "10" and "9" gives
        /// the reverse.
        /// </summary>
        [DataMember]
        public int DriverAppVersion { get; set; }

        /// <summary>
        /// MasterObject has no member of this name, so this value exists only in this contract.
        /// </summary>
        [DataMember]
        public string BalanceSMS { get; set; }
    }
}
