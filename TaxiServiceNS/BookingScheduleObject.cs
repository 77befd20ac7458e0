/*
 * Describes a scheduled booking for a company customer, with pickup and drop-off landmarks and
 * addresses, an optional driver, a one-off date and time, and a separate time string for each
 * weekday.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class BookingScheduleObject
    { 
        [DataMember]
        public int OID { get; set; }

        [DataMember]
        public int CompanyID  { get; set; }

        [DataMember]
        public Nullable<int> EnterpriseCustomeId  { get; set; }

        [DataMember]
        public string EnterpriseCustomeName  { get; set; }

        [DataMember]
        public string CustomerName  { get; set; }

        [DataMember]
        public string CustomerCallingNumber  { get; set; }

        /// <summary>
        /// FromLandMarkOID is a plain int while ToLandMarkOID is nullable, so a destination may be
        /// absent but a missing pickup id deserializes as 0.
        /// </summary>
        [DataMember] 
        public int FromLandMarkOID  { get; set; }
        [DataMember]
        public string fromAddress { get; set; }
        [DataMember]

        public Nullable<int> ToLandMarkOID  { get; set; }
        [DataMember]
        public string toAddress { get; set; }
        [DataMember]

        public Nullable<int> DriverOID  { get; set; }

        [DataMember]
        public string DriverFirstName  { get; set; }

        /// <summary>
        /// Nothing in this contract forces the single BookingDate/BookingTime pair or the seven
        /// weekday strings to be filled according to Is_Repeating; that check lies with the code
        /// that reads it.
        /// </summary>
        [DataMember]
        public bool Is_Repeating  { get; set; }

        [DataMember]
        public Nullable<System.DateTime> BookingDate  { get; set; }

        /// <summary>
        /// Times are plain strings, so their format is whatever the sender writes; nothing here
        /// parses them.
        /// </summary>
        [DataMember]
        public string BookingTime  { get; set; }
        [DataMember]
        public string SaturdayTime { get; set; }
        [DataMember]
        public string SundayTime { get; set; }
        [DataMember]
        public string MondayTime { get; set; }
        /// <summary>
        /// The serialized member name is exactly TusedayTime; renaming the property changes what
        /// clients must send.
        /// </summary>
        [DataMember]
        public string TusedayTime { get; set; }
        [DataMember]
        public string WednesdayTime { get; set; }
        [DataMember]
        public string ThursdayTime { get; set; }
        [DataMember]
        public string FridayTime { get; set; }
    }
}
