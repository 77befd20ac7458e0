/*
 * Carries one panic event with a long ID, an int trip number, IMEI text, a status code and status
 * text. The date, time, coordinates and combined timestamp are all nullable, so each can be null
 * when not reported.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract]
    public class PanicObject
    {
        [DataMember]
        public long PanicOID { get; set; }

        [DataMember]
        public int PanicTripID { get; set; }

        [DataMember]
        public string PanicIMEI { get; set; }

        [DataMember]
        public Nullable<DateTime> PanicDate { get; set; }

        [DataMember]
        public Nullable<TimeSpan> PanicTime { get; set; }

        [DataMember]
        public Nullable<double> PanicLat { get; set; }

        [DataMember]
        public Nullable<double> PanicLong { get; set; }

        [DataMember]
        public Nullable<DateTime> PanicDateTime { get; set; }

        /// <summary>
        /// PannicStatus, spelled as shown, is an int, while StatusText is a separate string.
        /// Nothing here derives one from the other, so the producer sets each.
        /// </summary>
        [DataMember]
        public int PannicStatus { get; set; }

        [DataMember]
        public string PanicComments { get; set; }

        [DataMember]
        public string StatusText { get; set; }

    }
}
