/*
 * Holds one driver's profile: name, company, contact details, photo and document references,
 * identifiers, experience, address and registration markers.
 */
using System;
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetDrivers_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
        public string DriverLastName { get; set; }
        public string compName { get; set; }
        public string CorporateMobileNumber { get; set; }
        public string Photo { get; set; }
        public string EMailID { get; set; }
        /// <summary>
        /// LicExpDate and DOJ are strings, not DateTime, so any date comparison needs them parsed
        /// first, and empty or malformed text must be handled.
        /// </summary>
        public string LicExpDate { get; set; }
        public string EmpID { get; set; }
        public string Documents { get; set; }
        public string DOJ { get; set; }
        public string TypeCode { get; set; }
        /// <summary>
        /// RegisteredFrom and viewed are nullable bytes, so null stays distinct from 0.
        /// </summary>
        public Nullable<byte> RegisteredFrom { get; set; }
        public Nullable<byte> viewed { get; set; }
        public string DrivingExperience { get; set; }
        public string IDProof { get; set; }
        public string PermanentAddress { get; set; }
        public Nullable<int> CompanyId { get; set; }
    }
}
