/*
 * Declares one wide data contract whose auto-properties cover users, organisations, vehicles,
 * drivers, devices, owners, mail server settings and message text, all in one flat shape. No
 * member has logic or validation, so values round-trip exactly as set, and nothing links related
 * members to each other. Callers fill only what an exchange needs. The rest keep their type
 * defaults, and with default settings those defaults are still serialized rather than left out.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    /// <summary>
    /// The attributes set no Name or Order, so DataContractSerializer writes each member under its
    /// property name and in alphabetical order. Renaming any property therefore changes the
    /// contract that peers see, even when its type stays the same.
    /// </summary>
    [DataContract]
    public class MasterObject
    {
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public int UserOID { get; set; }

        [DataMember]
        public string TableName { get; set; }

        /// <summary>
        /// The contract name is exactly Oragnisation. A peer that matches members by name must use
        /// that same string, and renaming the property changes what is read and written.
        /// </summary>
        [DataMember]
        public string Oragnisation { get; set; }

        /// <summary>
        /// This is a non-nullable int, so an unset value goes out as 0, and a reader cannot tell a
        /// missing ID from 0. The other int members behave the same way.
        /// </summary>
        [DataMember]
        public int OrganisationOID { get; set; }

        [DataMember]
        public string TypeCode { get; set; }

        [DataMember]
        public string BloodGroup { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string IDProof { get; set; }

        [DataMember]
        public string Language { get; set; }

        [DataMember]
        public string SIMProvider { get; set; }

        [DataMember]
        public string SIMPlan { get; set; }

        [DataMember]
        public string HealthProblem { get; set; }

        [DataMember]
        public string Habit { get; set; }

        [DataMember]
        public string UserType { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string RoleType { get; set; }

        [DataMember]
        public string OrderID { get; set; }

        [DataMember]
        public string VehicleType { get; set; }

        [DataMember]
        public string RTOOffice { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public int CompanyID { get; set; }

        [DataMember]
        public int CarTypeID { get; set; }

        [DataMember]
        public string CarType { get; set; }

        [DataMember]
        public string BookType { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Package { get; set; }

        [DataMember]
        public int PackageID { get; set; }

        /// <summary>
        /// An unset DateTime serializes as DateTime.MinValue rather than null, so readers see that
        /// value whenever the sender left the member empty.
        /// </summary>
        [DataMember]
        public DateTime ModifiedAt { get; set; }

        [DataMember]
        public int ModifiedBy { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string WebsiteUrl { get; set; }

        [DataMember]
        public string SmsUrl { get; set; }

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
        public int AppVersionCode { get; set; }

        [DataMember]
        public string AppVersion { get; set; }

        [DataMember]
        public string OS { get; set; }

        [DataMember]
        public string DeviceToken { get; set; }

        [DataMember]
        public DateTime SyncedDate_Time { get; set; }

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

        /// <summary>
        /// This is held as an int rather than a bool, and nothing here limits it, so any integer
        /// passes through, not only 0 and 1.
        /// </summary>
        [DataMember]
        public int EnableSSL { get; set; }

        [DataMember]
        public string CancelSMS { get; set; }

        [DataMember]
        public string ForgetSMS { get; set; }

        [DataMember]
        public string VerifyCodeSMS { get; set; }

        [DataMember]
        public string TcpIP { get; set; }

        /// <summary>
        /// TcpPort is text while Port above is an int, so TcpPort is never checked as a number when
        /// read. A value such as 80 has to be parsed by whatever consumes it.
        /// </summary>
        [DataMember]
        public string TcpPort { get; set; }

        [DataMember]
        public string Photo { get; set; }
        /// <summary>
        /// Contract names are case-sensitive, so vehicleNo and the other lower-case members from
        /// here down are matched only with their exact casing.
        /// </summary>
        [DataMember]
        public string vehicleNo { get; set; }
        [DataMember]
        public int vehOID { get; set; }
        [DataMember]
        public int devOID { get; set; }
        [DataMember]
        public int driOID { get; set; }
        [DataMember]
        public int vehdriOID { get; set; }
        [DataMember]
        public int vehdevOID { get; set; }
        [DataMember]
        public string IMEINO { get; set; }
        [DataMember]
        public string IMEINO2 { get; set; }
        /// <summary>
        /// This is a string, so no numeric format is enforced, and any text the sender supplies is
        /// kept as is.
        /// </summary>
        [DataMember]
        public string advnceamount { get; set; }
        [DataMember]
        public string DriverPhNo { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string OwnerName { get; set; }
        /// <summary>
        /// This DateTime and the string InsExpiryDate below are separate members, as are
        /// AttachmentDate and VehAttachmentDate. Nothing keeps either pair in step, so the producer
        /// sets both members of a pair when both are read.
        /// </summary>
        [DataMember]
        public DateTime InsuranceExpiryDate { get; set; }
        [DataMember]
        public string RegNo { get; set; }
        [DataMember]
        public int VehTypeOID { get; set; }
        [DataMember]
        public int seatingCapacity { get; set; }
        [DataMember]
        public DateTime AttachmentDate { get; set; }
        [DataMember]
        public string InsExpiryDate { get; set; }
        [DataMember]
        public string VehAttachmentDate { get; set; }
        [DataMember]
        public string VehdocumentName { get; set; }
        [DataMember]
        public string imageUrl { get; set; }
        [DataMember]
        public string DridocumentName { get; set; }
        [DataMember]
        public string fileName { get; set; }
        [DataMember]
        public string OwnerAddress { get; set; }
        [DataMember]
        public string OwnerPhNo { get; set; }
        [DataMember]
        public string vehDetails { get; set; }
        [DataMember]
        public string driverFatherName { get; set; }
        [DataMember]
        public string eMailID { get; set; }
        [DataMember]
        public string phoneNumber { get; set; }
        [DataMember]
        public string emergencycontactNumber { get; set; }
        [DataMember]
        public string permanentAddress { get; set; }
        /// <summary>
        /// A second set of owner members starts here and is independent of OwnerName, OwnerAddress
        /// and OwnerPhNo. Its names do not follow one pattern (Owner2Address, vehDetails2,
        /// OwnerName2), so match each one exactly.
        /// </summary>
        [DataMember]
        public string Owner2Address { get; set; }
        [DataMember]
        public string Owner2PhNo { get; set; }
        [DataMember]
        public string vehDetails2 { get; set; }
        [DataMember]
        public string OwnerName2 { get; set; }
        [DataMember]
        public int GroupOID { get; set; }
        [DataMember]
        public int TaxiReferenceOID { get; set; }
        [DataMember]
        public int CabID { get; set; }
        [DataMember]
        public string IsSmartPhone { get; set; }
        [DataMember]
        public string CityName { get; set; }
    }
}
