/*
 * Declares CustomerApplication, a class with no members.
 */
namespace TaxiServiceNS
{
    public class CustomerApplication
    {
    }
}
