/*
 * Row class for one customer contact message and its handling, covering when it was seen and by
 * whom, employee comments, and when it was resolved.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class ContactUs
    {
        public long OID { get; set; }
        public long CustomerOID { get; set; }
        public int ContactReasonId { get; set; }
        public string ContactReason { get; set; }
        public string ContactType { get; set; }
        public string CustomerMessage { get; set; }
        public System.DateTime ContactDateTime { get; set; }
        /// <summary>
        /// Seen and resolved states are each a nullable flag with a separate timestamp, and nothing
        /// here keeps them consistent.
        /// </summary>
        public Nullable<bool> Is_Seen { get; set; }
        public Nullable<System.DateTime> SeenDateTime { get; set; }
        public Nullable<long> SeenByEmpOID { get; set; }
        public string EmployeeComments { get; set; }
        public Nullable<bool> Is_Resolved { get; set; }
        public Nullable<System.DateTime> ResolveDateTime { get; set; }
        /// <summary>
        /// Holds a string, unlike SeenByEmpOID which is a long?, so comparing the two needs
        /// parsing.
        /// </summary>
        public string ResolvedByEmpOID { get; set; }
        public Nullable<int> DistrictId { get; set; }
    }
}
