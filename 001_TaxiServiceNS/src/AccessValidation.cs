
namespace TaxiServiceNS
{
    public class AccessValidation
    {
    }
}
