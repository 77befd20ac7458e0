namespace TaxiServiceNS
{
    /// <summary>
    /// Rows that the add_test_params procedure records; no code reads its columns.
    /// </summary>
    public class test_params
    {
    }
}
