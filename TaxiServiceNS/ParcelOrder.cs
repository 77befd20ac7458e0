/*
 * Links one merchant id to a list of parcel ids; the list stays null if omitted.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel.Web;

namespace TaxiServiceNS
{
    [DataContract]
public class ParcelOrder
{
    [DataMember]
    public int merchantid { get; set; }
    [DataMember]
    public List<int> parcels { get; set; }
}
}
