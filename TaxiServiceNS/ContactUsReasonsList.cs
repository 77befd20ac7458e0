/*
 * Row class for a selectable contact reason with a type, a language, a sort order and an active
 * flag.
 */
namespace TaxiServiceNS
{
    using System;
    
    public partial class ContactUsReasonsList
    {
        public int OID { get; set; }
        public string ContactReasonTitle { get; set; }
        public string ContactType { get; set; }
        /// <summary>
        /// Nullable, so sorting by it must decide where null rows go.
        /// </summary>
        public Nullable<int> ItemSortOrder { get; set; }
        public string Language { get; set; }
        public bool Is_Active { get; set; }
    }
}
