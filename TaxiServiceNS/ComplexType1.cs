namespace TaxiServiceNS
{
    public partial class ComplexType1
    {
    }
}
