/*
 * Holds one row of trip statistics: a vehicle registration number and its trip count, which may be
 * null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
    public class CompanyMonthlyTripsStatistics
    {
        [DataMember]
        public string VehRegisterNo { get; set; }
        [DataMember]
        public Nullable<int> NumberOfTrips { get; set; }
    }
}
