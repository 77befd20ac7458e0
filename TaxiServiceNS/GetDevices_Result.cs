/*
 * Describes one device row. The first group of members holds texts, with SIMProvider and CarType
 * as strings. The second group holds the matching int? keys SIMProviderOID and CarTypeOID
 * alongside the device's other data.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetDevices_Result
    {
        public string SIMProvider { get; set; }
        public string CarType { get; set; }
        public string compName { get; set; }
        public string DeviceName { get; set; }
        public string IMEINumber { get; set; }
        public string SimNumber { get; set; }
        /// <summary>
        /// PurchasedOn is text, so date comparisons need parsing first.
        /// </summary>
        public string PurchasedOn { get; set; }

        public int OID { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<int> SIMProviderOID { get; set; }
        public Nullable<int> CarTypeOID { get; set; }
        public string IMEINumber2 { get; set; }
        public string SIMSerialNumber { get; set; }
        public Nullable<byte> registeredfrom { get; set; }
        public Nullable<bool> Show_Car_In_CutomerApp { get; set; }
        public Nullable<bool> Blocked_ForDebit { get; set; }
    }
}
