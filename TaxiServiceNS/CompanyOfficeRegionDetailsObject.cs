/*
 * Holds a named region given as a center point and radius; all three numbers are nullable, so a
 * region can be sent by name alone.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;


namespace TaxiServiceNS
{
    [DataContract]
    public class CompanyOfficeRegionDetailsObject
    {
        [DataMember] 
        public Nullable<double> CenterLat  { get; set; }

        [DataMember] 
        public Nullable<double> CenterLong  { get; set; }

        [DataMember] 
        public Nullable<double> Radius  { get; set; }

        [DataMember] 
        public string RegionName  { get; set; }
    }
}
