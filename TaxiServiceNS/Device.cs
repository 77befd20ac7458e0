/*
 * Declares three small driver lookup shapes built around an int OID, which reads 0 when unset. Two
 * of them also carry the driver's first name, and one of those adds the IMEI number.
 */
namespace TaxiServiceNS
{
    public partial class GetDriverFromDevices_Result
    {
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
    }
    public partial class GetDriverFromDevice_Result
    {
        public int OID { get; set; }
    }
    public partial class GetDriverIMEINo_Result
    {
        public string IMEINumber { get; set; }
        public int OID { get; set; }
        public string DriverFirstName { get; set; }
    }
}
