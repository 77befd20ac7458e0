/*
 * Describes a route from one location to another, with its path, display name, owning user and
 * audit stamps, as a serializable data contract.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class RouteObject
    {
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public int UserOID { get; set; }
        [DataMember]
        public string RouteName { get; set; }
        [DataMember]
        public string FromLocation { get; set; }
        /// <summary>
        /// RoutePath is a single string, so the path is kept as text whatever its shape, and
        /// whoever reads it must parse it.
        /// </summary>
        [DataMember]
        public string RoutePath { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string ToLocation { get; set; }
        [DataMember]
        public DateTime CreatedAt { get; set; }
        [DataMember]
        public int CreatedBy { get; set; }
        [DataMember]
        public DateTime ModifiedAt { get; set; }
        [DataMember]
        public int ModifiedBy { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public string UserName { get; set; }
    }
}
