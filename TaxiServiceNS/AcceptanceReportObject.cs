/*
 * Groups per-driver booking counts and percentages under a data contract; every property is
 * nullable, so a report row can leave any figure empty instead of sending 0.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class AcceptanceReportObject
    {
        /// <summary>
        /// Percentages are double and counts are int, so only the percentage fields can carry
        /// fractions.
        /// </summary>
        [DataMember]
        public double? AcceptancePercent { get; set; }
        [DataMember]
        public int? AllCanceledAfterAccpet { get; set; }
        [DataMember]
        public int? RejectedBookingsCount { get; set; }
        [DataMember]
        public int? TripsAssginedButNotAccepted { get; set; }
        [DataMember]
        public int? AvargeRating { get; set; }
        [DataMember]
        public int? CanceledByDriver { get; set; }
        [DataMember]
        public double? CanceledByDriverPercent { get; set; }
        [DataMember]
        public int? CanceledByUser { get; set; }
        [DataMember]
        public int? CompletedTrips { get; set; }
        [DataMember]
        public double? completPercent { get; set; }
        [DataMember]
        public string DNAME { get; set; }
        [DataMember]
        public int? DriverAllAceptedTrips { get; set; }
        /// <summary>
        /// DriverOID is a long here, while the other driver ids in this namespace are int.
        /// </summary>
        [DataMember]
        public long? DriverOID { get; set; }
    }
}
