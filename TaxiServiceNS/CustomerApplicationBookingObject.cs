/*
 * Holds a booking with booking and customer ids, car type, customer name and number, start and end
 * place names with matching coordinates, booking time and an optional enterprise customer.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{ 
    [DataContract]
    public class CustomerApplicationBookingObject
    { 
        [DataMember]
        public  Nullable<Int64>  BookingID  { get; set; }
        [DataMember]

        public Nullable<int>  CarType  { get; set; }
        [DataMember]

        public string  CustomerNo  { get; set; }
        [DataMember]

        public Nullable<Int64>  CustomerOID  { get; set; }
        [DataMember]

        public string  CustomerName  { get; set; }
        [DataMember]

        public string  FromPlace  { get; set; }
        [DataMember]

        public string  ToPlace  { get; set; }
        [DataMember]

        public Nullable<System.DateTime>  Book_DateTime  { get; set; }
        [DataMember]

        public Nullable<int>  EnterpriseCustomerId  { get; set; }
        /// <summary>
        /// Coordinates come in two pairs, CustomerLat/CustomerLong for the start and
        /// CustomerLatTo/CustomerLongTo for the destination; each is nullable, so a place can be
        /// sent only as text in FromPlace or ToPlace.
        /// </summary>
        [DataMember]

        public Nullable<double>  CustomerLat  { get; set; }
        [DataMember]

        public Nullable<double>  CustomerLong  { get; set; }
        [DataMember]

        public Nullable<double>  CustomerLatTo  { get; set; }
        [DataMember]

        public Nullable<double>  CustomerLongTo  { get; set; }
    }
}
