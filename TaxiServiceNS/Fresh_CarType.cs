/*
 * Names one car type. Unlike in Fresh_BookType, the type's own cartypeid is required here and
 * companyId is nullable.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fresh_CarType
    {
        public int OID { get; set; }
        public string CarType { get; set; }
        public string Status { get; set; }
        public Nullable<int> companyId { get; set; }
        public int cartypeid { get; set; }
    }
}
