/*
 * Calls SqlConnector directly against the fixture's SQL Server port, using the "Security"
 * connection string and the dbo schema. Connect builds a fresh connector for each test, and UserId
 * builds the single @BELRALIOUserId parameter passed to GetBELRALIOUser. Each test seeds its own
 * user first so the procedure has a row to return.
 */
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using EVLALIN.Services.MSB.RESTService;
using Xunit;

namespace Security.Tests
{
    [Collection("StandIns")]
    public class SqlConnectorTests
    {
        private static SqlConnector Connect()
        {
            return new SqlConnector("dbo", ConfigurationManager.ConnectionStrings["Security"].ConnectionString);
        }

        private static SqlParameter[] UserId(SqlConnector connector, string userId)
        {
            // VarChar of size 50, holding the id as given in lower case; the row still comes back
            // as READER1.
            return new[] { connector.MakeInputParameter("@BELRALIOUserId", SqlDbType.VarChar, 50, userId) };
        }

        [Fact]
        public void GetDataReaderAnswersAReadableReaderAndRethrowsAFailure()
        {
            StandIns.Import("reader1\tAGENT\tOla\tPike\tRusk\t100\tY");
            using (SqlConnector connector = Connect())
            {
                // Each reader is disposed in its own using block before the next call on the same
                // connector.
                using (SqlDataReader byName = connector.GetDataReader(UserId(connector, "reader1"), "GetBELRALIOUser"))
                {
                    Assert.True(byName.Read());
                    Assert.Equal("READER1", byName["BELRALIOUserId"]);
                }
                // This overload takes a command prebuilt by MakeCommand and must read the same
                // row.
                using (SqlDataReader byCommand = connector.GetDataReader(connector.MakeCommand(UserId(connector, "reader1"), "GetBELRALIOUser")))
                    Assert.True(byCommand.Read());

                // An unknown procedure surfaces as SqlException. The read after it shows the
                // connector still works once a call has failed.
                Assert.Throws<SqlException>(() => connector.GetDataReader(new SqlParameter[0], "NoSuchProcedure"));
                using (SqlDataReader after = connector.GetDataReader(UserId(connector, "reader1"), "GetBELRALIOUser"))
                    Assert.True(after.Read());
            }
        }

        [Fact]
        public void GetDataSetWithOutputsClosesItsConnectionAndAddToDataSetFillsTheNewColumn()
        {
            StandIns.Import("dataset1\tAGENT\tPia\tRoss\tRusk\t100\tY");
            using (SqlConnector connector = Connect())
            {
                // This result is discarded. The second call on the same connector must still
                // succeed, which shows the first released its connection.
                connector.GetDataSet(UserId(connector, "dataset1"), "GetBELRALIOUser", new Hashtable());
                DataSet data = connector.GetDataSet(UserId(connector, "dataset1"), "GetBELRALIOUser", new Hashtable());

                // The test checks only the new @Last column, which holds "z" on the single result
                // row.
                connector.AddToDataSet(data, new[] { new SqlParameter("@First", "a"), new SqlParameter("@Last", "z") }, 2);

                // GetDataSet puts the rows in a table named SP_QUERY_RESULTS.
                DataTable results = data.Tables["SP_QUERY_RESULTS"];
                Assert.Equal(1, results.Rows.Count);
                Assert.Equal("DATASET1", results.Rows[0]["BELRALIOUserId"]);
                Assert.Equal("z", results.Rows[0]["@Last"]);
            }
        }
    }
}
