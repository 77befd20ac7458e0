/*
 * Holds one string property named Password.
 */
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetPassword_Result
    {
        public string Password { get; set; }
    }
}
