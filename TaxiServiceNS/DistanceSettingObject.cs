/*
 * Holds one distance setting for a company: a distance value tied to an optional time window given
 * by FromTime and ToTime, plus a status.
 */
using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class DistanceSettingObject
    {
        [DataMember]
        public long OID { get; set; }

        /// <summary>
        /// Both window bounds are nullable TimeSpans, so either end can be left open as null.
        /// </summary>
        [DataMember]
        public TimeSpan? FromTime { get; set; }

        [DataMember]
        public TimeSpan? ToTime { get; set; }

        [DataMember]
        public double Distance { get; set; }

        [DataMember]
        public int CompanyOID { get; set; }

        [DataMember]
        public string Status { get; set; }

    }
}
