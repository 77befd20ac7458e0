using System;
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    /// <summary>
    /// An application's sync record: its version, OS and device token, and when the sync takes effect.
    /// </summary>
    [DataContract]
    public class SyncApplicationObject
    {
        [DataMember]
        public string AppVersion { get; set; }
        [DataMember]
        public string OS { get; set; }
        [DataMember]
        public string DeviceToken { get; set; }
        [DataMember]
        public DateTime EffectiveDate_Time { get; set; }
    }
}
