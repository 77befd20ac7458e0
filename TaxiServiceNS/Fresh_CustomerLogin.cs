/*
 * Holds one customer account as a flat set of settable properties: identity and contact text,
 * credentials, status and blocking, device details, trip totals, ranking, balances, location,
 * points and names. It has no behaviour, so nothing keeps related values in step, such as the two
 * balances or the two pairs of coordinates.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fresh_CustomerLogin
    {
        public long OID { get; set; }
        public string CustomerName { get; set; }
        /// <summary>
        /// Password and EncryptedPassword are separate strings; setting one does not change the
        /// other.
        /// </summary>
        public string Password { get; set; }
        public string MobileNo { get; set; }
        public string EmailId { get; set; }
        public string Status { get; set; }
        public Nullable<System.DateTime> CreatedAt { get; set; }
        public Nullable<System.DateTime> ModifiedAt { get; set; }
        public string CreatedFrom { get; set; }
        public string ModifiedFrom { get; set; }
        public Nullable<int> OrganzId { get; set; }
        public string TokenID { get; set; }
        /// <summary>
        /// IsBlocked is a nullable byte rather than a bool, so a check on it compares against a
        /// number and must handle null.
        /// </summary>
        public Nullable<byte> IsBlocked { get; set; }
        public string Push_Token { get; set; }
        /// <summary>
        /// Wallet_Balance and Bonus_Balance are non-nullable doubles that read as 0 when never set,
        /// while Bonus_Balance_ExpireDate may be null.
        /// </summary>
        public double Wallet_Balance { get; set; }
        public string EncryptedPassword { get; set; }
        public string Device_Platform { get; set; }
        public string Device_Model { get; set; }
        public string OS_Version { get; set; }
        public string Application_Version { get; set; }
        public Nullable<int> TotalNumberOfTrips { get; set; }
        public Nullable<double> TotalTripsKM { get; set; }
        public Nullable<long> Referenced_By_User { get; set; }
        public string Gender { get; set; }
        public Nullable<System.DateTime> DateOfBirth { get; set; }
        public string DefaultLanguge { get; set; }
        public Nullable<long> CustomerRank { get; set; }
        public Nullable<int> CustomerLevel { get; set; }
        public string CustomerClassification { get; set; }
        public Nullable<bool> Is_Dealer { get; set; }
        public Nullable<int> AdminForEnterprise { get; set; }
        public Nullable<int> CountryOID { get; set; }
        public int Default_CurrencyOID { get; set; }
        public Nullable<int> CallCenterUser_CenterID { get; set; }
        public double Bonus_Balance { get; set; }
        public Nullable<System.DateTime> Bonus_Balance_ExpireDate { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        public Nullable<System.DateTime> LastBookingDate { get; set; }
        /// <summary>
        /// There are two coordinate pairs: CustomerLocationLng and CustomerLocationLat here, and
        /// longitude and latitude below. Each property is set on its own.
        /// </summary>
        public Nullable<double> CustomerLocationLng { get; set; }
        public Nullable<double> CustomerLocationLat { get; set; }
        public Nullable<System.DateTime> LocationUpdateDate { get; set; }
        public string appcode { get; set; }
        public Nullable<int> CampaignTripsCount { get; set; }
        public Nullable<double> longitude { get; set; }
        public Nullable<double> latitude { get; set; }
        public Nullable<int> CurrentPoints { get; set; }
        public Nullable<int> totalPoints { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
    }
}
