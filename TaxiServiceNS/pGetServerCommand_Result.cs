/*
 * Holds a single Command text value.
 */
using System.Data.SqlClient;

namespace TaxiServiceNS
{
    public class pGetServerCommand_Result
    {
        public string Command { get; set; }
    }
}
