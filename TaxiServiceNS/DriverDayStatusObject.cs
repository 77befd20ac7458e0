/*
 * Holds one driver status entry: application and driver status codes, a booked value, an optional
 * busy value and a time stored as a TimeSpan.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class DriverDayStatusObject
    {
        [DataMember]
        public int ApplicationStatus { get; set; }
        [DataMember]
        public TimeSpan ChangeTime { get; set; }
        [DataMember]
        public int DriverStatus { get; set; }
        /// <summary>
        /// IsBooked is an int, not a bool, and only BusyOnCustomerApp is nullable.
        /// </summary>
        [DataMember]
        public int IsBooked { get; set; }
        [DataMember]
        public int? BusyOnCustomerApp { get; set; }
    }
}
