/*
 * Has the same twenty-six fields, names and types as pGetVehicles1_Result, so values can be copied
 * from one to the other member by member.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetVehicles_Result
    {
        public int OID { get; set; }
        public Nullable<int> CabID { get; set; }
        public string RegistrationNo { get; set; }
        public string OwnersName { get; set; }
        /// <summary>
        /// The four date-like fields (joined, purchase, and insurance from and to) are strings, not
        /// DateTime, and need parsing before comparison.
        /// </summary>
        public string AutoJoinedDate { get; set; }
        public string TemporaryLandMark { get; set; }
        public string InsuranceValidFrom { get; set; }
        public Nullable<int> SeatingCapacity { get; set; }
        public string PurchaseDate { get; set; }
        public string OwnerPhoneNumber { get; set; }
        /// <summary>
        /// GroupOID, DeviceOID, VehDriverOID and VehDeviceOID are non-nullable ints defaulting to
        /// 0, while CompanyId, CabID and DriverOID are nullable.
        /// </summary>
        public int GroupOID { get; set; }
        public string InsuranceValidTo { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string DeviceName { get; set; }
        public string IMEINumber { get; set; }
        public string DriverFirstName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public Nullable<int> DriverOID { get; set; }
        public int DeviceOID { get; set; }
        public string GroupName { get; set; }
        public int VehDriverOID { get; set; }
        public int VehDeviceOID { get; set; }
        /// <summary>
        /// registeredfrom and viewed are nullable bytes.
        /// </summary>
        public Nullable<byte> registeredfrom { get; set; }
        public Nullable<byte> viewed { get; set; }
        public string VehicleType { get; set; }
    }
}
