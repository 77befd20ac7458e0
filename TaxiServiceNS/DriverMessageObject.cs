/*
 * Holds a driver message event: driver identity, message code and text, position, speed and
 * direction, event date and time, and optional booking and customer context.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverMessageObject
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public int DriverOID { get; set; }
        [DataMember]
        public string DriverFirstName { get; set; }
        [DataMember]
        public string IMIENo { get; set; }
        [DataMember]
        public int MSG_ID { get; set; }
        [DataMember]
        public string MSG_Desc { get; set; }
        [DataMember]
        public Nullable<double> PositionLong { get; set; }
        [DataMember]
        public Nullable<double> PositionLat { get; set; }
        [DataMember]
        public Nullable<double> Speed { get; set; }
        [DataMember]
        public Nullable<double> Direction { get; set; }
        /// <summary>
        /// Date and time come as two separate nullable fields, EventDate and EventTime, so code
        /// that combines them must handle either one being null.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> EventDate { get; set; }
        [DataMember]
        public Nullable<TimeSpan> EventTime { get; set; }
        /// <summary>
        /// Booking and customer fields are optional context; BookingId is nullable and the rest are
        /// strings that may be null.
        /// </summary>
        [DataMember]
        public Nullable<long> BookingId { get; set; }
        [DataMember]
        public string CustomerNo { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string LandMark { get; set; }
    }
}
