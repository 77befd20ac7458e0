/*
 * Carries one complaint row: phone, name, subject and description, and vehicle number. It also
 * holds the nullable time and the place of the problem, its status, who raised it, a nullable
 * CabID and a nullable long RowNumber.
 */
using System;

namespace TaxiServiceNS
{
    public partial class pGetCompliantDetail_Result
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
        public Nullable<long> RowNumber { get; set; }
    }
}
