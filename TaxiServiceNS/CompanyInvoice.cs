/*
 * Holds a company invoice summary: number, date, period, status, amount, file name, unit price and
 * unit count.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class CompanyInvoice
    {
        [DataMember]
        public int OID { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        [DataMember]
        public string InvoicePeriod { get; set; }
        [DataMember]
        public string InvoiceStatus { get; set; }
        /// <summary>
        /// InvoiceAmount, UnitPrice and NumberOfUnits are independent nullable fields, and nothing
        /// here computes the amount from price times units.
        /// </summary>
        [DataMember]
        public Nullable<decimal> InvoiceAmount { get; set; }
        [DataMember]
        public string InvoiceFileName { get; set; }
        [DataMember]
        public Nullable<decimal> UnitPrice { get; set; }
        [DataMember]
        public Nullable<int> NumberOfUnits { get; set; }
    }
}
