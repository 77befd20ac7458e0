/*
 * Result row shape for a customer search: one object per matching row, with name, calling number,
 * company id and a nullable blacklist flag.
 */
namespace TaxiServiceNS
{
    using System;
    using System.Data.Entity.Core.Objects;
    
    public partial class CustomerSearch_Result
    {
        public long CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerCallingNumber { get; set; }
        public Nullable<int> TaxiCompanyID { get; set; }
        public Nullable<bool> Is_black_List { get; set; }
    }
}
