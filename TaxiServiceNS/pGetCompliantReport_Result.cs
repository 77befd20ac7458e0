/*
 * Holds the same complaint fields as pGetCompliantDetail_Result, but with a nullable int CompanyId
 * in place of RowNumber.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetCompliantReport_Result
    {
        public long OID { get; set; }
        public string PhoneNo { get; set; }
        public string Name { get; set; }
        public string CompliantAbout { get; set; }
        public string CompliantDescription { get; set; }
        public string vehicleNo { get; set; }
        public Nullable<System.DateTime> ProblemOccuredTime { get; set; }
        public string Placeofoccurence { get; set; }
        public string Status { get; set; }
        public string CompliantBy { get; set; }
        public Nullable<int> CabID { get; set; }
        /// <summary>
        /// CompanyId is nullable, so a complaint row may carry no company at all.
        /// </summary>
        public Nullable<int> CompanyId { get; set; }
    }
}
