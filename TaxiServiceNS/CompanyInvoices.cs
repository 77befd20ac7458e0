/*
 * Row class for one company invoice, holding its identifying text, money values and attached file
 * name, with no logic of its own.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class CompanyInvoices
    {
        public int OID { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public string InvoiceNumber { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public string InvoicePeriod { get; set; }
        public string InvoiceStatus { get; set; }
        /// <summary>
        /// Decimal, like UnitPrice. Nothing here checks that it equals NumberOfUnits times
        /// UnitPrice, for example 10 units at 2.5 giving 25.
        /// </summary>
        public Nullable<decimal> InvoiceAmount { get; set; }
        public string InvoiceFileName { get; set; }
        public Nullable<int> NumberOfUnits { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
    }
}
