/*
 * Holds one entry in a customer's balance history: amount, time, linked booking, notes, the
 * balance before the entry and the transaction name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class CustomerBallanceDetails
    {
        [DataMember]
        public Int64  Transaction_ID  { get; set; }
        [DataMember]

        public Nullable<Int64>  CustomerOID  { get; set; }
        [DataMember]

        public double  Amount  { get; set; }
        [DataMember]

        public DateTime Transaction_DateTime  { get; set; }
        [DataMember]

        public Nullable<Int64>  Related_BookingID  { get; set; }
        [DataMember]

        public string  Notes  { get; set; }
        [DataMember]

        public double PreviousBalance { get; set; }
        [DataMember]
        public string TransactionName { get; set; }
    }
}
