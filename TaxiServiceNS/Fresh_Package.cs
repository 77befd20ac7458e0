/*
 * Names one package with a text status. Both CompanyId and PackageId are nullable, unlike the
 * required CompanyId in Fresh_BookType.
 */
namespace TaxiServiceNS
{
    using System;

    public partial class Fresh_Package
    {
        public int OID { get; set; }
        public string Package { get; set; }
        public string Status { get; set; }
        public Nullable<int> CompanyId { get; set; }
        public Nullable<int> PackageId { get; set; }
    }
}
