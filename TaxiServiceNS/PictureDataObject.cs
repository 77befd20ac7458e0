/*
 * Carries a picture record, meaning an image file name or photo string, a device IMEI, a date and
 * a time, together with the driver, vehicle, group, company and login details it is shown with, as
 * a serializable data contract.
 */
using System;
using System.Runtime.Serialization;
using System.Data.OleDb;

namespace TaxiServiceNS
{
    [DataContract]
    public class PictureDataObject
    {
        [DataMember]
        public long OID { get; set; }
        [DataMember]
        public string IMEIno { get; set; }
        /// <summary>
        /// Time holds a TimeSpan and Date holds a DateTime, so a full moment needs both values; the
        /// lower-case date member further down is a separate string field.
        /// </summary>
        [DataMember]
        public TimeSpan? Time { get; set; }
        [DataMember]
        public DateTime? Date { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// Status, DriverOID and speed are non-nullable ints, so an unset value is still
        /// serialized, as 0.
        /// </summary>
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string Photo { get; set; }
        /// <summary>
        /// Data contract member names are case-sensitive, so date and Date are two distinct members
        /// on the wire.
        /// </summary>
        [DataMember]
        public string date { get; set; }
        [ DataMember ]
        public int DriverOID { get; set; }
        [DataMember]
        public string DriverName { get; set; }
        [DataMember]
        public string VehicleNo { get; set; }
        [DataMember]
        public string DriverStatus { get; set; }
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public int speed { get; set; }
        [DataMember]
        public Int32? CabID { get; set; }
        [ DataMember ]
        public string GroupName { get; set; }
        [ DataMember ]
        public string CompanyName { get; set; }
        [ DataMember ]
        public string LastLoginTime { get; set; }
        [ DataMember ]
        public string LastLogOutTime { get; set; }
        [ DataMember ]
        public string Duration { get; set; }
        [DataMember]
        public string FName { get; set; }
        [ DataMember ]
        public string VehicleFileName { get; set; }    
    }

}
