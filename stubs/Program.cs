// Starts the stand-ins for SQL Server and for RCT's User Administration service on loopback,
// with the ports and files of App.config, then waits.
using System;
using System.Configuration;
using System.Threading;

namespace Stubs
{
    public class Program
    {
        public static void Main()
        {
            new SqlServerStub(int.Parse(ConfigurationManager.AppSettings["SqlPort"]),
                ConfigurationManager.AppSettings["AgenciesFile"],
                ConfigurationManager.AppSettings["TokenBaseUrl"]).Start();
            new RctStub().Start(ConfigurationManager.AppSettings["RctAddress"]);
            Console.WriteLine("Stand-ins serving: SQL Server on 127.0.0.1," + ConfigurationManager.AppSettings["SqlPort"]
                + ", RCT at " + ConfigurationManager.AppSettings["RctAddress"]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
