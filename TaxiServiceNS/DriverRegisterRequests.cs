/*
 * Row class for one driver registration request. It holds the applicant's personal, car and plate
 * details as strings, a status, fields named Wasl with eligibility codes, reasons and result text,
 * and an optional DriverOID.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class DriverRegisterRequests
    {
        public int OID { get; set; }
        public string name { get; set; }
        public string mobile { get; set; }
        public string national_id { get; set; }
        public string nationality { get; set; }
        /// <summary>
        /// birthdate and car_year are strings, so validation and comparison need parsing.
        /// </summary>
        public string birthdate { get; set; }
        public string gender { get; set; }
        public string district { get; set; }
        public string city { get; set; }
        public string car_make { get; set; }
        public string car_model { get; set; }
        public string car_color { get; set; }
        public string car_year { get; set; }
        public string car_serial_no { get; set; }
        public string plate_no { get; set; }
        public string plate_type { get; set; }
        public string plate_letters { get; set; }
        public string imei_no { get; set; }
        public string status { get; set; }
        public string Wasl_Eligibility_Code { get; set; }
        /// <summary>
        /// The only DateTime field, since every other detail is held as text.
        /// </summary>
        public Nullable<System.DateTime> Wasl_Eligibility_ExpiryDate { get; set; }
        public string Wasl_Rejection_Reason { get; set; }
        public string WaslSuccess { get; set; }
        public string WaslResultCode { get; set; }
        public string WaslResultMsg { get; set; }
        public Nullable<long> DriverOID { get; set; }
    }
}
