using System;
namespace TaxiServiceNS
{
    /// <summary>
    /// Links a user to a group; Status "A" is the active link, "I" a removed one.
    /// </summary>
    public class Usergroup
    {
        public int OID { get; set; }
        public int UserOID { get; set; }
        public int GroupOID { get; set; }
        public string Status { get; set; }
        public System.DateTime CreatedAt { get; set; }
        public int CreatedBy { get; set; }
        public System.DateTime ModifiedAt { get; set; }
        public int ModifiedBy { get; set; }
    }
}
