/*
 * A serializable vehicle record covering registration, owner addresses, fitness and permit
 * validity, tax, loan dues, insurance, device and driver links, and report totals. It has no
 * logic: every member is a public auto-property marked [DataMember], so a data-contract serializer
 * writes and reads each value as is. Optional values use nullable types, and non-nullable ones
 * always carry a value. Several dates appear twice, once as DateTime and once as string, and the
 * class does not keep the two in step.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    /// <summary>
    /// No Name or Namespace is set, so the contract name is the class name and its namespace comes
    /// from the CLR namespace TaxiServiceNS. Renaming the class or moving it to another namespace
    /// changes what a peer must send and expect.
    /// </summary>
    [DataContract]
    public class VehicleObject
    {
        /// <summary>
        /// No DataMember sets Name, Order or IsRequired. The property name is therefore the element
        /// name, members serialize in ordinal alphabetical order, and a member missing on input is
        /// left at its default. For OID that default is 0.
        /// </summary>
        [DataMember]
        public int OID { get; set; }

        /// <summary>
        /// A nullable int, so an absent cab is sent as a nil element rather than as 0. That lets a
        /// receiver tell "no cab" apart from cab 0.
        /// </summary>
        [DataMember]
        public int? CabID { get; set; }

        [DataMember]
        public string RegistrationNo { get; set; }

        [DataMember]
        public string OwnersName { get; set; }

        [DataMember]
        public string OwnersFatherName { get; set; }

        [DataMember]
        public string OwnerPhoneNumber2 { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string PerAddress { get; set; }

        [DataMember]
        public string TempAddress { get; set; }

        /// <summary>
        /// This is a non-nullable DateTime. If it is never set it holds DateTime.MinValue
        /// (0001-01-01) and is still serialized, so a receiver cannot tell an unset date from a
        /// real one. The same holds for every other non-nullable DateTime here.
        /// </summary>
        [DataMember]
        public DateTime PurchaseDate { get; set; }

        [DataMember]
        public string TaxCardNo { get; set; }

        [DataMember]
        public string PreviousRegistrationNo { get; set; }

        [DataMember]
        public string RTOOffice { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ClassofVehicle { get; set; }

        [DataMember]
        public string MakersName { get; set; }

        [DataMember]
        public int NoofCylinders { get; set; }

        [DataMember]
        public string TypeofBody { get; set; }

        [DataMember]
        public string ChassisNumber { get; set; }

        [DataMember]
        public string EngineNumber { get; set; }

        [DataMember]
        public string MakersClass { get; set; }

        [DataMember]
        public string BHP { get; set; }

        [DataMember]
        public double? CubicCapacity { get; set; }

        [DataMember]
        public string WheelBase { get; set; }

        [DataMember]
        public int? SeatingCapacity { get; set; }

        [DataMember]
        public double? UnloadenWeight { get; set; }

        [DataMember]
        public string Colour { get; set; }

        [DataMember]
        public double? RegisteredAxleWeight { get; set; }

        [DataMember]
        public string EndorsementsMotorVehicleUnder { get; set; }

        /// <summary>
        /// The certificate validity pair is nullable, unlike PurchaseDate. Either end can be sent
        /// as nil, and nothing here checks that From is earlier than To.
        /// </summary>
        [DataMember]
        public DateTime? ThisCertificateisValidFrom { get; set; }

        [DataMember]
        public DateTime? ThisCertificateisValidTo { get; set; }

        /// <summary>
        /// The misspelling "Certicate" is the wire name of this member and of the two renewal
        /// members below it. Correcting the spelling would change the contract.
        /// </summary>
        [DataMember]
        public DateTime CerticateOfFitnessExpiredOn { get; set; }

        [DataMember]
        public DateTime? CerticateOfFitnessExpiredRenewedFrom { get; set; }

        [DataMember]
        public DateTime? CerticateOfFitnessExpiredRenewedTo { get; set; }

        [DataMember]
        public string PermitGrantedinProceedingsRNo { get; set; }

        [DataMember]
        public DateTime? PermitGrantedinProceedingsDate { get; set; }

        [DataMember]
        public double? Mileage { get; set; }

        [DataMember]
        public double? FuelTankCapacity { get; set; }

        [DataMember]
        public int CreatedBy { get; set; }

        [DataMember]
        public DateTime CreatedAt { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public DateTime ModifiedAt { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string AutoID { get; set; }

        [DataMember]
        public string ApplicationNo { get; set; }

        [DataMember]
        public DateTime AppliedDate { get; set; }

        /// <summary>
        /// AutoJoinedDate (DateTime) and AutoJoineddate (string, further down) are two separate
        /// members because data-contract names are case-sensitive. Setting one does not update the
        /// other.
        /// </summary>
        [DataMember]
        public DateTime AutoJoinedDate { get; set; }

        [DataMember]
        public int OwnerTypeOID { get; set; }

        [DataMember]
        public string S_W_D_o { get; set; }

        [DataMember]
        public string PermanentDoorNumber { get; set; }

        [DataMember]
        public string PermanentStreet { get; set; }

        [DataMember]
        public string PermanentLandMark { get; set; }

        [DataMember]
        public string Permanentcity { get; set; }

        [DataMember]
        public string PermanentState { get; set; }

        [DataMember]
        public string PermanentZipCode { get; set; }

        [DataMember]
        public string TemporaryDoorNumber { get; set; }

        [DataMember]
        public string TemporaryStreet { get; set; }

        [DataMember]
        public string TemporaryLandMark { get; set; }

        [DataMember]
        public string TemporaryCity { get; set; }

        [DataMember]
        public string TemporaryState { get; set; }

        [DataMember]
        public string Temporaryzipcode { get; set; }

        /// <summary>
        /// Permitexpirydate is a free string, separate from the DateTime PermitExpiryDate, and
        /// nothing here parses or checks its format.
        /// </summary>
        [DataMember]
        public string Permitexpirydate { get; set; }

        /// <summary>
        /// Insurancevalidto differs from the DateTime InsuranceValidTo only in case, so both are
        /// serialized as separate elements and can disagree.
        /// </summary>
        [DataMember]
        public string Insurancevalidto { get; set; }

        [DataMember]
        public string AutoJoineddate { get; set; }

        [DataMember]
        public string Dealer { get; set; }

        /// <summary>
        /// The money fields use decimal, which keeps base-10 amounts exact; 0.1 + 0.2 stays 0.3.
        /// The double fields such as Mileage or TotalFare do not keep amounts exact.
        /// </summary>
        [DataMember]
        public decimal LifeTimeTaxPaid { get; set; }

        [DataMember]
        public int TaxOID { get; set; }

        [DataMember]
        public string Tax { get; set; }

        [DataMember]
        public DateTime TaxRenewalDate { get; set; }

        [DataMember]
        public int RTOOfficeOID { get; set; }

        [DataMember]
        public int StateOID { get; set; }

        [DataMember]
        public int TaxiReferenceOID { get; set; }

        [DataMember]
        public string MonthYearofMake { get; set; }

        [DataMember]
        public DateTime FCValidFrom { get; set; }

        [DataMember]
        public DateTime FCValidTo { get; set; }

        [DataMember]
        public string HypothecatedTo { get; set; }

        [DataMember]
        public DateTime HypothecatedDate { get; set; }

        [DataMember]
        public DateTime DueEndDate { get; set; }

        [DataMember]
        public int DueTypeModeOID { get; set; }

        [DataMember]
        public string DueTypeMode { get; set; }

        /// <summary>
        /// The due fields are independent values. No rule here ties RemainingInstallments to
        /// NoofInstallments or PendingDueAmount to TotalDueAmount, so whoever fills the object must
        /// keep them consistent.
        /// </summary>
        [DataMember]
        public decimal TotalDueAmount { get; set; }

        [DataMember]
        public int NoofInstallments { get; set; }

        [DataMember]
        public int RemainingInstallments { get; set; }

        [DataMember]
        public decimal DueAmount { get; set; }

        [DataMember]
        public decimal PendingDueAmount { get; set; }

        [DataMember]
        public DateTime DueDate { get; set; }

        [DataMember]
        public int PermitTypeOID { get; set; }

        [DataMember]
        public string vehDetails { get; set; }

        [DataMember]
        public string PermitType { get; set; }

        [DataMember]
        public string PermitHoldersName { get; set; }

        [DataMember]
        public DateTime PermitGrantedDate { get; set; }

        [DataMember]
        public DateTime PermitExpiryDate { get; set; }

        [DataMember]
        public string EndorsementsRNO { get; set; }

        [DataMember]
        public string EndorsementsName { get; set; }

        [DataMember]
        public string EndorsementsAddress { get; set; }

        [DataMember]
        public DateTime EndorsementsDate { get; set; }

        [DataMember]
        public string FuelUsed { get; set; }

        [DataMember]
        public int FuelUsedOID { get; set; }

        [DataMember]
        public string OwnerPhoneNumber { get; set; }

        [DataMember]
        public string PCNumber { get; set; }

        [DataMember]
        public string FullAddress { get; set; }

        [DataMember]
        public string AreaPermit { get; set; }

        [DataMember]
        public string MotorVehicleUnderWith { get; set; }

        [DataMember]
        public string MotorVehicleUnder { get; set; }

        [DataMember]
        public DateTime InsuranceValidFrom { get; set; }

        [DataMember]
        public DateTime InsuranceValidTo { get; set; }

        [DataMember]
        public int VehicleTypeOID { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        [DataMember]
        public string EndorsementPhoto { get; set; }

        [DataMember]
        public string OwnerType { get; set; }

        /// <summary>
        /// TripID is a nullable long, so it holds values beyond the int range used by the OID
        /// fields, or nil when no trip applies.
        /// </summary>
        [DataMember]
        public long? TripID { get; set; }

        [DataMember]
        public int? CollectionPerOfVelriRex { get; set; }

        /// <summary>
        /// These amount fields are nullable ints, not decimals, so they hold only whole numbers and
        /// are nil when not supplied.
        /// </summary>
        [DataMember]
        public int? AdvanceAmount { get; set; }

        [DataMember]
        public int? EnrollTypeOID { get; set; }

        [DataMember]
        public string EnrollType { get; set; }

        [DataMember]
        public int? CapitalCost { get; set; }

        [DataMember]
        public int? MonthlyInstallmentAdvance { get; set; }

        [DataMember]
        public int? MonthlyAmtPercentage { get; set; }

        [DataMember]
        public int? VehicleOID { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// The lowercase name is the serialized name, so a peer must use "speed" exactly. Unlike
        /// most numbers here it is a non-nullable int, so it defaults to 0.
        /// </summary>
        [DataMember]
        public int speed { get; set; }

        [DataMember]
        public int? CompanyId { get; set; }

        [DataMember]
        public string Space { get; set; }

        /// <summary>
        /// TotalVehicles and TotalBooking are strings, while TotalDistance and TotalFare are
        /// doubles. Summary values therefore arrive in mixed forms and need converting before any
        /// arithmetic.
        /// </summary>
        [DataMember]
        public string TotalVehicles { get; set; }

        [DataMember]
        public double TotalDistance { get; set; }

        [DataMember]
        public double TotalFare { get; set; }

        [DataMember]
        public string TotalBooking { get; set; }

        /// <summary>
        /// FromDate and ToDate are non-nullable, so an unset range is sent as DateTime.MinValue on
        /// both ends instead of nil.
        /// </summary>
        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }

        [DataMember]
        public string DriverName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string Driverphno { get; set; }

        [DataMember]
        public string IMEIno { get; set; }

        /// <summary>
        /// The device, driver and group OIDs are plain ints, so an unlinked vehicle shows 0 here
        /// rather than nil.
        /// </summary>
        [DataMember]
        public int DeviceOID { get; set; }

        [DataMember]
        public int DriverOID { get; set; }

        [DataMember]
        public int VehDeviceOID { get; set; }

        [DataMember]
        public int VehDriverOID { get; set; }

        [DataMember]
        public int GroupOID { get; set; }

        /// <summary>
        /// RegisteredFrom and Viewed are nullable bytes, so they hold 0 to 255 or nil. A larger
        /// value cannot be assigned without an explicit cast, and a checked cast would throw.
        /// </summary>
        [DataMember]
        public byte? RegisteredFrom { get; set; }

        [DataMember]
        public byte? Viewed { get; set; }

        /// <summary>
        /// Pdate, Autodate, Insdate and Instodate are plain strings with no parsing here, so their
        /// text format is whatever the producer writes.
        /// </summary>
        [DataMember]
        public string Pdate { get; set; }

        [DataMember]
        public string Autodate { get; set; }

        [DataMember]
        public string Insdate { get; set; }

        [DataMember]
        public string Instodate { get; set; }
    }
}
