/*
 * Pairs a company id with a list of booking ids held as strings; the list stays null if the sender
 * omits it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
        [DataContract]
        public class BookingIdsListObject 
        {
            [DataMember]
            public int companyId { get; set; }
            [DataMember]
            public List<string> bookingIdsList { get; set; }
        }
}
