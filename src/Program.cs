using System;
using System.Configuration;
using System.ServiceModel.Web;
using System.Threading;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// Does IIS's part: hosts Bounce and ManageUsers at the base addresses of App.config, then
    /// waits.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            WebServiceHost bounce = new WebServiceHost(typeof(Bounce), new Uri(ConfigurationManager.AppSettings["BounceAddress"]));
            WebServiceHost manageUsers = new WebServiceHost(typeof(ManageUsers), new Uri(ConfigurationManager.AppSettings["ManageUsersAddress"]));
            bounce.Open();
            manageUsers.Open();
            Console.WriteLine("Serving " + bounce.BaseAddresses[0] + " and " + manageUsers.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
