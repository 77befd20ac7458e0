/*
 * Holds row shapes for company drivers, a customer's enterprise companies, and several landmark
 * and customer-name lookups. All are partial classes made only of auto-properties. The landmark
 * types repeat the same members under different class names, so an instance of one cannot be
 * passed where another is expected without copying its values across. Coordinates in these
 * landmark rows are strings, unlike the double coordinates of booking rows, so numeric use needs
 * parsing first.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class GetCompanyDrivers_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        /// <summary>
        /// DOJ is a non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime DOJ { get; set; }
        public string Status { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public double Driver_Wallet_Balance { get; set; }
        public string DriverAppVersion { get; set; }
        public string VehRegistrationNo { get; set; }
        public string VehicleType { get; set; }
        public string IMEINumber { get; set; }
        public string SimNumber { get; set; }
        public Nullable<int> CarTypeOID { get; set; }
        public Nullable<bool> Show_Car_In_CutomerApp { get; set; }
        public Nullable<bool> Blocked_ForDebit { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public Nullable<bool> IsLocked { get; set; }
        public Nullable<System.DateTime> LastLoginDateTime { get; set; }
        public Nullable<System.DateTime> PwdChangedDateTime { get; set; }
        public string DataSimCard { get; set; }
    }

    public partial class GetCustomerCompanies_Result
    {
        /// <summary>
        /// This is a plain int, while booking rows carry EnterpriseCustomerId as int?, so a null
        /// booking value never equals any company of this type.
        /// </summary>
        public int EnterpriseCustomerId { get; set; }
        public string EnterpriseName { get; set; }
    }

    public partial class GetCustomerMostFreqLandmark_Result
    {
        public long LandmarkOID { get; set; }
        public string LandmarkName { get; set; }
        /// <summary>
        /// This is a string, not a double, so it needs double.Parse or TryParse before arithmetic,
        /// and the result depends on the culture used for parsing.
        /// </summary>
        public string Lat { get; set; }
        public string Long { get; set; }
    }

    public partial class GetCustomerDetailsForNewBooking_Result
    {
        public long LandmarkOID { get; set; }
        public string LandmarkName { get; set; }
        public string Lat { get; set; }
        public string Long { get; set; }
    }
    public partial class GetCustomerNameAndMostFreqLandmark_Result
    {
        public string CustomerName { get; set; }
        public long LandmarkOID { get; set; }
        public string LandmarkName { get; set; }
    }

    public partial class GetCustomerNameAndMostFreqLandmark1_Result
    {
        public string CustomerName { get; set; }

        public long LandmarkOID { get; set; } 
        public string LandmarkName { get; set; }

        public string Lat { get; set; }

        public string Long { get; set; }
    }
}
