/*
 * Holds customer details for booking: name, nearest driver text, a blacklist flag, pickup address
 * and the customer's saved landmarks as CustomerPlacesObject entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class CustomerObjectForBooking
    {
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]

        public string nearestDriver { get; set; }
        /// <summary>
        /// Has three states: true, false, or null when the flag is not sent.
        /// </summary>
        [DataMember]

        public Nullable<bool> isBlackListed { get; set; }
        [DataMember]

        public string pickupAddress { get; set; }
        [DataMember]

        public List<CustomerPlacesObject> landMarks { get; set; }
    }
}
