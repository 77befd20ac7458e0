namespace TaxiServiceNS
{
    /// <summary>
    /// A named route, listed in drop-downs by OID and RouteName.
    /// </summary>
    public class Route
    {
        public long OID { get; set; }
        public string RouteName { get; set; }
    }
}
