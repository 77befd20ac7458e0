/*
 * Holds one complaint. It records who raised it and their phone, the subject and description, the
 * vehicle, and where and when it happened. It also has a FromDate and ToDate pair plus cab and
 * company ids.
 */
using System;
using System.Runtime.Serialization;


namespace TaxiServiceNS
{
    [DataContract()]
    public class CompliantObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string PhoneNo { get; set; }
        [DataMember]
        public string CompliantAbout { get; set; }
        [DataMember]
        public string CompliantDescription { get; set; }
        [DataMember]
        public string VehicleNo { get; set; }
        [DataMember]
        public string PlaceOfOccurence { get; set; }
        /// <summary>
        /// The occurrence time is nullable, but FromDate and ToDate are not, so unset dates read as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? ProblemOccurenceDateTime { get; set; }
        [DataMember]
        public string CompliantBy { get; set; }
        [DataMember]
        public DateTime FromDate { get; set; }
        [DataMember]
        public DateTime ToDate { get; set; }
        /// <summary>
        /// CabID is a plain int defaulting to 0, while CompanyId is nullable.
        /// </summary>
        [DataMember]
        public int CabID { get; set; }
        [DataMember]
        public int? CompanyId { get; set; }
    }
}
