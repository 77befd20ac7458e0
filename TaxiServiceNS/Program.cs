using System;
using System.Configuration;
using System.ServiceModel.Web;
using System.Threading;

namespace TaxiServiceNS
{
    /// <summary>
    /// Self-host in place of IIS: opens each service class at the .svc address that App.config
    /// names, so clients keep their paths (e.g. .../ManagmentServices.svc/GetCurrenciesList).
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            foreach (Type service in new[] { typeof(ManagmentServices), typeof(CustomerSiteServices) })
            {
                WebServiceHost host = new WebServiceHost(service, new Uri(ConfigurationManager.AppSettings[service.Name]));
                host.Open();
                Console.WriteLine("Serving " + host.BaseAddresses[0]);
            }
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
