using TAxiObject;

namespace TaxiServiceNS
{
    public class AccessValidation
    {
    }
}
