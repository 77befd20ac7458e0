/*
 * Holds one taxi company's settings: identity and city, device refresh and speed thresholds, SMS
 * options, office hours, debit limits, fees and commissions, and a collection of Fresh_BookType
 * rows. The constructor fills that collection, so rows can be added to a new instance straight
 * away. AppCommission is the only non-nullable double. Most other settings may be null and need a
 * fallback wherever they are read.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Collections.Generic;
    
    public partial class CallTaxiCompany
    {
        /// <summary>
        /// Creating the HashSet here means Fresh_BookType is never null on a newly constructed
        /// company, so Add calls need no null check. A HashSet also ignores an item that is already
        /// present.
        /// </summary>
        public CallTaxiCompany()
        {
            this.Fresh_BookType = new HashSet<Fresh_BookType>();
        }
    
        public int OID { get; set; }
        public string CompanyName { get; set; }
        public string Logo { get; set; }
        public string status { get; set; }
        public Nullable<int> OrganisationOID { get; set; }
        public string City { get; set; }
        public string MapType { get; set; }
        public string MeterType { get; set; }
        public Nullable<int> CityOID { get; set; }
        public Nullable<int> KmLimit { get; set; }
        public string Language { get; set; }
        public string Notification { get; set; }
        public Nullable<byte> IsShown { get; set; }
        public string Charges { get; set; }
        public Nullable<byte> BookingType { get; set; }
        public string PhoneCode { get; set; }
        public Nullable<bool> ShowPanic { get; set; }
        public string IP { get; set; }
        public Nullable<int> Port { get; set; }
        public Nullable<int> SpeedLimit1 { get; set; }
        public Nullable<int> SpeedLimit2 { get; set; }
        public Nullable<int> ShockThreshold { get; set; }
        /// <summary>
        /// These refresh and idle settings are longs with no unit stated in this class, so the code
        /// that writes them and the code that reads them must agree on one.
        /// </summary>
        public Nullable<long> LoggOffRefreshTime { get; set; }
        public Nullable<long> ClosedRefreshTime { get; set; }
        public Nullable<long> NormalRefreshTime { get; set; }
        public Nullable<long> IdealRefreshTimeRunning { get; set; }
        public Nullable<long> IdealRefreshTimeNotRunning { get; set; }
        public Nullable<long> ConsiderIdealAfter { get; set; }
        public Nullable<int> SendFreq { get; set; }
        public Nullable<bool> ShowCustomerPhone { get; set; }
        public Nullable<bool> Queue_In_RegionBorder_Only { get; set; }
        public string Listed_In_CustomerApp { get; set; }
        public string Cars_Appear_In_CustomerApp { get; set; }
        /// <summary>
        /// The office hours and not-owned-car times are TimeSpans used as times of day. Nothing
        /// here stops an end earlier than the start, such as 22:00 to 06:00, so readers must decide
        /// how to treat that case.
        /// </summary>
        public Nullable<System.TimeSpan> Office_StartWorkingTime { get; set; }
        public Nullable<System.TimeSpan> Office_EndWorkingTime { get; set; }
        public Nullable<System.TimeSpan> Not_Owned_Cars_LeaveTime { get; set; }
        public Nullable<System.TimeSpan> Not_Owned_Cars_InTime { get; set; }
        public Nullable<int> MeterTariffId { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public Nullable<bool> DriverIsWaitingSMS { get; set; }
        public Nullable<int> CurrencyOID { get; set; }
        public Nullable<double> DriversMaxDebitLimit { get; set; }
        public Nullable<int> DriversMaxDailySMS { get; set; }
        public Nullable<bool> AllowSelfTrip { get; set; }
        public string SMSsenderName { get; set; }
        public string SMSNotificationText { get; set; }
        public double AppCommission { get; set; }
        public Nullable<double> TeleCallerCommission { get; set; }
        public Nullable<int> BookType { get; set; }
        public Nullable<double> DailyManagementFees { get; set; }
        public Nullable<double> MonthlySubscriptionFees { get; set; }
        public Nullable<double> DataSimCardFees { get; set; }
        public Nullable<System.DateTime> PaymentGracePeriodUntil { get; set; }
        public Nullable<System.DateTime> Block_Exception_Util { get; set; }
    
        /// <summary>
        /// This is declared virtual, which lets Entity Framework substitute a lazy-loading proxy.
        /// Replacing the set instead of adding to it discards the instance created in the
        /// constructor.
        /// </summary>
        public virtual ICollection<Fresh_BookType> Fresh_BookType { get; set; }
    }
}
