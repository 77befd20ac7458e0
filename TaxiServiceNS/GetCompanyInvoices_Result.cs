/*
 * Describes one company invoice, whose money members use decimal? rather than the double used by
 * amounts elsewhere.
 */
using System;

namespace TaxiServiceNS
{
    public partial class GetCompanyInvoices_Result
    {
        public int OID { get; set; }
        public string InvoiceNumber { get; set; }
        public Nullable<System.DateTime> InvoiceDate { get; set; }
        public string InvoicePeriod { get; set; }
        public string InvoiceStatus { get; set; }
        /// <summary>
        /// C# has no implicit conversion between decimal and double, so combining these members
        /// with double amounts needs an explicit cast.
        /// </summary>
        public Nullable<decimal> InvoiceAmount { get; set; }
        public string InvoiceFileName { get; set; }
        public Nullable<int> NumberOfUnits { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
    }
}
