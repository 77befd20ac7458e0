namespace TaxiServiceNS
{
    public partial class ComplexType2
    {
    }
}
