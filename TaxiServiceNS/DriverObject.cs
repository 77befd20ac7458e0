/*
 * Holds a full driver profile as a data contract: personal details, addresses, licence, bank,
 * health, plan and pay data, plus audit fields. Many facts appear twice, once as an ...OID id and
 * once as display text (for example GenderOID and Gender, ReligionOID and Religion, PlanOID and
 * Plan). Nothing here keeps each pair in step, so whoever fills the object must set both.
 * Non-nullable DateTime members hold DateTime.MinValue when unset, and plain int ids hold 0, so
 * those values cannot be told apart from missing data.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string IFSCCode { get; set; }
        [DataMember]
        public string BankType { get; set; }
        [DataMember]
        public int ResidenceProofOID { get; set; }
        [DataMember]
        public string TypeCode { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        /// <summary>
        /// Doj is a string, separate from the DateTime DOJ and the string doj further down. Data
        /// member names are case-sensitive, so all three are serialized as distinct fields and each
        /// must be set on its own.
        /// </summary>
        [DataMember]
        public string Doj { get; set; }
        [DataMember]
        public string DriverFirstName { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string DriverLastName { get; set; }
        [DataMember]
        public string LicenseNumber { get; set; }
        [DataMember]
        public string BadgeNumber { get; set; }
        [DataMember]
        public string BatchNumber { get; set; }
        [DataMember]
        public DateTime DOB { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string PhoneNumber { get; set; }
        /// <summary>
        /// Photo is text, while DriverPhoto further down holds raw bytes. The two are independent
        /// members and can differ.
        /// </summary>
        [DataMember]
        public string Photo { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string EMailID { get; set; }
        [DataMember]
        public DateTime DOJ { get; set; }
        [DataMember]
        public string Notes { get; set; }
        [DataMember]
        public DateTime AppliedDate { get; set; }
        [DataMember]
        public int GenderOID { get; set; }
        [DataMember]
        public string EnrollNo { get; set; }
        [DataMember]
        public string EmpID { get; set; }
        [DataMember]
        public string FathersName { get; set; }
        [DataMember]
        public string EducationalQualification { get; set; }
        [DataMember]
        public int BloodGroupOID { get; set; }
        [DataMember]
        public int MaritalStatusOID { get; set; }
        [DataMember]
        public string PermanentAddress { get; set; }
        [DataMember]
        public string TemporaryAddress { get; set; }
        [DataMember]
        public DateTime LicenceTakenDate { get; set; }
        [DataMember]
        public DateTime JoinedDate { get; set; }
        [DataMember]
        public int? LicenceType { get; set; }
        /// <summary>
        /// LicExpDate is a DateTime, while LicExpdate further down is a string whose name differs
        /// only in case. Both are serialized, and nothing keeps them in agreement.
        /// </summary>
        [DataMember]
        public DateTime LicExpDate { get; set; }
        [DataMember]
        public int ZoneOID { get; set; }
        [DataMember]
        public string Alert { get; set; }
        /// <summary>
        /// CreatedAt and ModifiedAt are nullable, but CreatedBy and ModifiedBy are plain ints that
        /// read 0 when no user is given.
        /// </summary>
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime? ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string MaritalStatus { get; set; }
        [DataMember]
        public string TimeZoneName { get; set; }
        [DataMember]
        public string Gender { get; set; }
        [DataMember]
        public string Blood_Group { get; set; }
        [DataMember]
        public string Documents { get; set; }
        /// <summary>
        /// The photo bytes are carried inline in every serialized DriverObject, so message size
        /// grows with the image.
        /// </summary>
        [DataMember]
        public byte[] DriverPhoto { get; set; }
        [DataMember]
        public string LicExpdate { get; set; }
        [DataMember]
        public string ApplicationNumber { get; set; }
        [DataMember]
        public string HusbandName { get; set; }
        [DataMember]
        public string GuardianName { get; set; }
        [DataMember]
        public int ReligionOID { get; set; }
        [DataMember]
        public string Religion { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Area { get; set; }
        [DataMember]
        public int MotherToungeOID { get; set; }
        [DataMember]
        public string MotherTongue { get; set; }
        /// <summary>
        /// SpokenLanguageOID is a string, unlike the int ...OID members around it, so it is not
        /// limited to a single numeric id.
        /// </summary>
        [DataMember]
        public string SpokenLanguageOID { get; set; }
        [DataMember]
        public string SpokenLanguage { get; set; }
        [DataMember]
        public string CorporateMobileNumber { get; set; }
        [DataMember]
        public string PrimaryMobileNumber { get; set; }
        [DataMember]
        public string SecondaryMobileNumber { get; set; }
        [DataMember]
        public string LandlineNumber { get; set; }
        [DataMember]
        public string EmergencycontactNumber { get; set; }
        [DataMember]
        public string EmergencyContactPerson { get; set; }
        [DataMember]
        public int PlanOID { get; set; }
        [DataMember]
        public string Plan { get; set; }
        [DataMember]
        public int CategoryOID { get; set; }
        [DataMember]
        public string Category { get; set; }
        /// <summary>
        /// The P... and T... groups each split an address into door number, street, landmark, city,
        /// state and zip parts. They are separate from the single-string PermanentAddress and
        /// TemporaryAddress members, and nothing links the two forms.
        /// </summary>
        [DataMember]
        public string PDoorNumber { get; set; }
        [DataMember]
        public string PStreet { get; set; }
        [DataMember]
        public string PLandMark { get; set; }
        [DataMember]
        public string PCity { get; set; }
        [DataMember]
        public string PState { get; set; }
        [DataMember]
        public string PZipCode { get; set; }
        [DataMember]
        public string TDoorNumber { get; set; }
        [DataMember]
        public string TStreet { get; set; }
        [DataMember]
        public string TLandMark { get; set; }
        [DataMember]
        public string TCity { get; set; }
        [DataMember]
        public string TState { get; set; }
        [DataMember]
        public string TZipCode { get; set; }
        [DataMember]
        public DateTime DateofIssue { get; set; }
        [DataMember]
        public string IssuingAuthority { get; set; }
        [DataMember]
        public string DrivingExperience { get; set; }
        [DataMember]
        public string ExperienceinVelriRex { get; set; }
        [DataMember]
        public string IDProof { get; set; }
        [DataMember]
        public string PhysicallyChallengedType { get; set; }
        /// <summary>
        /// This is a plain int, so an unset percentage reads as 0, the same as an actual 0.
        /// </summary>
        [DataMember]
        public int PhysicallyChallengedPercentage { get; set; }
        [DataMember]
        public string KnownOccupationotherthanDriving { get; set; }
        [DataMember]
        public string OrigianalDocumentsHoldwith { get; set; }
        [DataMember]
        public string PhotocopiesofProofsubmitted { get; set; }
        [DataMember]
        public string AccountOpeningcategory { get; set; }
        [DataMember]
        public string BankAccountNumber { get; set; }
        [DataMember]
        public string BankName { get; set; }
        [DataMember]
        public string IdentificationMark { get; set; }
        [DataMember]
        public int HealthStatusOID { get; set; }
        [DataMember]
        public string HealthStatus { get; set; }
        [DataMember]
        public string Habits { get; set; }
        [DataMember]
        public int HabitsOID { get; set; }
        [DataMember]
        public string BankBranch { get; set; }
        [DataMember]
        public int WorkingPlanOID { get; set; }
        /// <summary>
        /// SetSalary and SetCommissoninPercentage are decimal, so amounts keep exact base-10 digits
        /// without double rounding.
        /// </summary>
        [DataMember]
        public decimal SetSalary { get; set; }
        [DataMember]
        public decimal SetCommissoninPercentage { get; set; }
        [DataMember]
        public string UploadPhoto { get; set; }
        [DataMember]
        public string Licence { get; set; }
        [DataMember]
        public string WorkingPlan { get; set; }
        /// <summary>
        /// AdvanceAmount is a nullable int, so it holds whole units only, unlike the decimal pay
        /// fields above.
        /// </summary>
        [DataMember]
        public int? AdvanceAmount { get; set; }
        [DataMember]
        public int? CabID { get; set; }
        [DataMember]
        public int? CompanyId { get; set; }
        [DataMember]
        public string doj { get; set; }
        /// <summary>
        /// RegisteredFrom and Viewed are nullable bytes, so each is either null or a value from 0
        /// to 255.
        /// </summary>
        [DataMember]
        public byte? RegisteredFrom { get; set; }
        [DataMember]
        public byte? Viewed { get; set; }
        [DataMember]
        public string TokenID { get; set; }
    }
}
