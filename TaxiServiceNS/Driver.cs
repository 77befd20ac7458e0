/*
 * Row class for one driver record. It combines personal details, vehicle and plate data, device
 * and SIM identifiers, login and token fields, wallet balance, points, activity counters and
 * eligibility results in one flat class with no logic. DOJ, license expiry, and the creation and
 * modification times and users are required, while most other value-type columns are nullable.
 * Several values appear in two forms, as noted below, so updating one form does not change the
 * other.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class Driver
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        /// <summary>
        /// Photo is a string and BytePhoto is a byte array, and setting one leaves the other
        /// unchanged.
        /// </summary>
        public string Photo { get; set; }
        public string EMailID { get; set; }
        public System.DateTime DOJ { get; set; }
        public Nullable<int> GenderOID { get; set; }
        public string EmpID { get; set; }
        public string PermanentAddress { get; set; }
        public string LicenseNumber { get; set; }
        public System.DateTime LicExpDate { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
        public string Status { get; set; }
        public string CorporateMobileNumber { get; set; }
        public string DrivingExperience { get; set; }
        public string IDProof { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public byte[] BytePhoto { get; set; }
        public Nullable<byte> RegisteredFrom { get; set; }
        public string TypeCode { get; set; }
        public Nullable<byte> viewed { get; set; }
        /// <summary>
        /// A required double, so every driver object has a balance value, and a newly created
        /// object starts at 0.
        /// </summary>
        public double Driver_Wallet_Balance { get; set; }
        public string DriverAppVersion { get; set; }
        public string VehRegistrationNo { get; set; }
        public string OwnersName { get; set; }
        public Nullable<int> SeatingCapacity { get; set; }
        public string OwnerPhoneNumber { get; set; }
        public Nullable<System.DateTime> InsuranceValidFrom { get; set; }
        public Nullable<System.DateTime> InsuranceValidTo { get; set; }
        public string VehicleType { get; set; }
        public string DeviceName { get; set; }
        /// <summary>
        /// Two separate IMEI string columns, and nothing here says which one a lookup should use.
        /// </summary>
        public string IMEINumber { get; set; }
        public string IMEINumber2 { get; set; }
        public Nullable<int> SIMProviderOID { get; set; }
        public string SimNumber { get; set; }
        public string SIMSerialNumber { get; set; }
        public Nullable<int> CarTypeOID { get; set; }
        /// <summary>
        /// A string rather than a bool, unlike the nearby flags, so tests on it need string
        /// comparison.
        /// </summary>
        public string Is_Car_Owned_By_Company { get; set; }
        public Nullable<bool> Show_Car_In_CutomerApp { get; set; }
        /// <summary>
        /// Blocked_ForDebit and IsLocked are nullable bools, so null must be handled separately
        /// from false.
        /// </summary>
        public Nullable<bool> Blocked_ForDebit { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public Nullable<bool> IsLocked { get; set; }
        public Nullable<System.DateTime> LastLoginDateTime { get; set; }
        public Nullable<System.DateTime> PwdChangedDateTime { get; set; }
        public string TokenID { get; set; }
        public Nullable<int> DriverRank { get; set; }
        public string Push_Token { get; set; }
        public Nullable<System.DateTime> LastDailyChargeDate { get; set; }
        public string DataSimCard { get; set; }
        public Nullable<int> CurrentPoints { get; set; }
        public Nullable<int> TotalPoints { get; set; }
        public Nullable<double> Performance { get; set; }
        /// <summary>
        /// DateOfBirth is a string, while the other dates in this class are DateTime, so it needs
        /// parsing before comparison.
        /// </summary>
        public string DateOfBirth { get; set; }
        public string Nationality { get; set; }
        public string Nationl_ID { get; set; }
        public string Address_District { get; set; }
        public string Address_City { get; set; }
        public string Car_Serialno { get; set; }
        public string Car_Plateno { get; set; }
        public string Car_Plate_letters { get; set; }
        public string Car_Plate_Type { get; set; }
        public string Car_Make { get; set; }
        public string Car_Model { get; set; }
        public string Car_Color { get; set; }
        public string Car_Year { get; set; }
        public string Wasl_DriverEligibility { get; set; }
        public Nullable<System.DateTime> Wasl_Eligibility_ExpiryDate { get; set; }
        public string Wasl_DriverRejection_Reasons { get; set; }
        public string Wasl_CriminalRecordStatus { get; set; }
        public string Wasl_VehicleEligibility { get; set; }
        public string Wasl_VehicleRejectionReasons { get; set; }
        public string Wasl_OverallEligibility { get; set; }
        public Nullable<int> DistrictOID { get; set; }
        /// <summary>
        /// Last activity is described both by a DateTime? and by a separate time string, and
        /// updating one does not update the other.
        /// </summary>
        public Nullable<System.DateTime> LastActivityDateTime { get; set; }
        public string LastActivityTime { get; set; }
        public string appcode { get; set; }
        public Nullable<System.DateTime> LastTripDate { get; set; }
        /// <summary>
        /// Day and week trip counters are nullable ints, and this class has no reset logic.
        /// </summary>
        public Nullable<int> CurrentDayTripsCount { get; set; }
        public string IPAddress { get; set; }
        public Nullable<int> driver_class { get; set; }
        public Nullable<int> WeeklyTripsCount { get; set; }
        public Nullable<System.DateTime> Block_Exception_Util { get; set; }
    }
}
