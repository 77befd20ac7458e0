/*
 * Carries four totals: vehicles, distance, fare and bookings. Each is a non-nullable number that
 * defaults to zero.
 */
using System.Runtime.Serialization;

namespace TaxiServiceNS
{
    [DataContract()]
    public class CollectionObject
    {
       
        [DataMember]
        public int TotalVehicles { get; set; }

        [DataMember]
        public double TotalDistance { get; set; }

        [DataMember]
        public double TotalFare { get; set; }

        [DataMember]
        public int TotalBooking { get; set; }

    }
   
}
