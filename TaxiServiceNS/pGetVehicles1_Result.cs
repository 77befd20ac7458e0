/*
 * Holds one vehicle's full record: registration, owner, dates kept as text, insurance period,
 * seating, group, company, device, driver and type, plus link OIDs and registeredfrom and viewed.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetVehicles1_Result
    {
        public int OID { get; set; }
        public Nullable<int> CabID { get; set; }
        public string RegistrationNo { get; set; }
        public string OwnersName { get; set; }
        /// <summary>
        /// AutoJoinedDate, InsuranceValidFrom, PurchaseDate and InsuranceValidTo are strings, so
        /// date comparisons need parsing first.
        /// </summary>
        public string AutoJoinedDate { get; set; }
        public string TemporaryLandMark { get; set; }
        public string InsuranceValidFrom { get; set; }
        public Nullable<int> SeatingCapacity { get; set; }
        public string PurchaseDate { get; set; }
        public string OwnerPhoneNumber { get; set; }
        public int GroupOID { get; set; }
        public string InsuranceValidTo { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string DeviceName { get; set; }
        public string IMEINumber { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<int> DriverOID { get; set; }
        /// <summary>
        /// DeviceOID, VehDriverOID and VehDeviceOID are plain ints that read 0 when unset, while
        /// DriverOID is nullable.
        /// </summary>
        public int DeviceOID { get; set; }
        public string GroupName { get; set; }
        public int VehDriverOID { get; set; }
        public int VehDeviceOID { get; set; }
        /// <summary>
        /// registeredfrom and viewed are nullable bytes, so null stays distinct from 0.
        /// </summary>
        public Nullable<byte> registeredfrom { get; set; }
        public Nullable<byte> viewed { get; set; }
        public string VehicleType { get; set; }
    }
}
