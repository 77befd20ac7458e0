/*
 * Holds one booking's status row: its id, status text, destination region id and name, and a
 * message count.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
        [DataContract]
        public class BookingIdsStatusListResultObject 
        {
            /// <summary>
            /// The booking id is nullable long here, while BookingIdsListObject holds ids as
            /// strings, so callers matching the two must convert.
            /// </summary>
            [DataMember]
            public long? bookingId { get; set; }
            [DataMember]
            public string BookingStatus { get; set; }
            [DataMember]
            public int? TripDestination_RegionId { get; set; }
            [DataMember]
            public int? numberOfMessages { get; set; }
            [DataMember]
            public string TripDestinationName { get; set; }
        }
}
