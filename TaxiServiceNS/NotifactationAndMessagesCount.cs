/*
 * Carries two nullable counters, and either one can be null rather than 0 when no count was
 * supplied.
 */
using System;
using System.Runtime.Serialization;


namespace TaxiServiceNS
{
    [DataContract]
    public class NotifactationAndMessagesCount
    {
        [DataMember]
        public Nullable<int> notificationCount { get; set; }

        [DataMember]
        public Nullable<int> driverMessagesCount { get; set; }
    }
}
