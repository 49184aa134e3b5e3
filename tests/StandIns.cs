/*
 * StandInsCollection ties the "StandIns" collection name to this class as an xUnit collection
 * fixture. One instance therefore starts both servers before the collection's first test, and
 * Dispose stops them after its last. Import gives every test one way to add users: it prefixes the
 * header that Utility.SaveUser expects.
 */
using System;
using System.Configuration;
using System.IO;
using EVLALIN.Services.MSB.RESTService;
using Stubs;
using Xunit;

namespace Security.Tests
{
    /// <summary>
    /// Starts the SQL Server and RCT stand-ins in-process, on the loopback ports of App.config.
    /// </summary>
    public class StandIns : IDisposable
    {
        private readonly SqlServerStub database;
        private readonly RctStub rct = new RctStub();

        public StandIns()
        {
            // The port, the agencies file (resolved against the test output folder) and the token
            // base URL all come from App.config AppSettings. A missing or non-numeric SqlPort
            // fails here.
            database = new SqlServerStub(int.Parse(ConfigurationManager.AppSettings["SqlPort"]),
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["AgenciesFile"]),
                ConfigurationManager.AppSettings["TokenBaseUrl"]);
            database.Start();
            rct.Start(ConfigurationManager.AppSettings["RctAddress"]);
        }

        public void Dispose()
        {
            // The servers stop in the reverse of their start order.
            rct.Stop();
            database.Stop();
        }

        /// <summary>
        /// Imports users, one tab-separated line each, through Utility.SaveUser.
        /// </summary>
        public static string Import(params string[] users)
        {
            // The array holds one slot more than there are users, for the header at index 0; two
            // users give three lines.
            string[] lines = new string[users.Length + 1];
            lines[0] = "UserId\tRole\tFirstName\tLastName\tCity\tAgencyId\tEnabled";
            users.CopyTo(lines, 1);
            return Utility.SaveUser(lines).ToString();
        }
    }

    [CollectionDefinition("StandIns")]
    public class StandInsCollection : ICollectionFixture<StandIns>
    {
    }
}
