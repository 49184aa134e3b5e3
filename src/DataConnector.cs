/*
 * Each database method opens its own SqlConnector in a using block, runs one stored procedure
 * through Execute and reads the table named SP_QUERY_RESULTS from the returned DataSet, so no
 * connection outlives a call. Each RCT method creates its own SOAP client, closes it only after
 * all its calls succeed, and aborts it on any exception before rethrowing. The save methods write
 * their outcome back into the object they are given (Action, and for RCT the UserId), so callers
 * read those fields after the call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using EVLALIN.Services.MSB.RESTService.UserAdminSvc;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// Reads and saves users in the database, through SqlConnector's stored procedures, and in
    /// RCT, through the User Administration client.
    /// </summary>
    public static class DataConnector
    {
        #region Database
        /// <summary>
        /// A new connector per call is built from the DatabaseOwner app setting and the Security
        /// connection string; if that connection string entry is absent, the indexer gives null and
        /// reading ConnectionString throws NullReferenceException.
        /// </summary>
        private static SqlConnector Connect()
        {
            return new SqlConnector(ConfigurationManager.AppSettings["DatabaseOwner"],
                ConfigurationManager.ConnectionStrings["Security"].ConnectionString);
        }

        private static DataSet Execute(SqlConnector connector, string storedProcedureName, params SqlParameter[] parameters)
        {
            return connector.GetDataSet(connector.MakeCommand(parameters, storedProcedureName));
        }

        public static BELRALIOUser GetUserFromDatabase(string txfbuserid)
        {
            using (SqlConnector connector = Connect())
            {
                DataSet data = Execute(connector, "GetBELRALIOUser",
                    connector.MakeInputParameter("@BELRALIOUserId", SqlDbType.VarChar, 50, txfbuserid));

                // A missing first row means the procedure found no such id; this turns it into an
                // exception instead of returning an empty user.
                if (Utility.GetDataRow(data, 0) == null)
                    throw new Exception("User " + txfbuserid + " was not found in the database.");

                return new BELRALIOUser(data.Tables["SP_QUERY_RESULTS"].Rows[0]);
            }
        }

        public static BELRALIOUser[] GetAgentsFromDatabase(int agencyId)
        {
            using (SqlConnector connector = Connect())
            {
                DataSet data = Execute(connector, "GetAgents",
                    connector.MakeInputParameter("@AgencyId", SqlDbType.Int, agencyId.ToString()));

                List<BELRALIOUser> users = new List<BELRALIOUser>();
                // With no result table, or an empty one, an empty array is returned, so an agency
                // with no agents gives length 0 and no exception.
                if (data.Tables.Contains("SP_QUERY_RESULTS"))
                {
                    foreach (DataRow row in data.Tables["SP_QUERY_RESULTS"].Rows)
                        users.Add(new BELRALIOUser(row));
                }
                return users.ToArray();
            }
        }

        public static string GetTokenURL(string txfbuserid)
        {
            using (SqlConnector connector = Connect())
            {
                object[] row = Utility.GetDataRow(Execute(connector, "GetTokenURL",
                    connector.MakeInputParameter("@BELRALIOUserId", SqlDbType.VarChar, 50, txfbuserid)), 0);

                // An id with no row gives an empty string rather than an exception; only the first
                // column of the first row is read.
                return (row == null ? "" : row[0].ToString());
            }
        }

        /// <summary>
        /// Inserts or updates the user, sets its Action from the database's answer and returns its
        /// BELRALIOUserName.
        /// </summary>
        public static string SaveUserToDatabase(BELRALIOUser user)
        {
            using (SqlConnector connector = Connect())
            {
                // Numbers and the bit go in as text: UserRole is cast to int first, so its number
                // rather than its enum name is sent, and Enabled becomes "True" or "False". The
                // user's BELRALIOUserName fills @BELRALIOUserId.
                object[] row = Utility.GetDataRow(Execute(connector, "SaveBELRALIOUser",
                    connector.MakeInputParameter("@BELRALIOUserId", SqlDbType.VarChar, 50, user.BELRALIOUserName),
                    connector.MakeInputParameter("@UserId", SqlDbType.Int, user.UserId.ToString()),
                    connector.MakeInputParameter("@FirstName", SqlDbType.VarChar, 50, user.FirstName),
                    connector.MakeInputParameter("@LastName", SqlDbType.VarChar, 50, user.LastName),
                    connector.MakeInputParameter("@City", SqlDbType.VarChar, 50, user.City),
                    connector.MakeInputParameter("@UserRoleId", SqlDbType.Int, ((int)user.UserRole).ToString()),
                    connector.MakeInputParameter("@AgencyId", SqlDbType.Int, user.AgencyId.ToString()),
                    connector.MakeInputParameter("@Enabled", SqlDbType.Bit, user.Enabled.ToString())), 0);

                if (row == null)
                    throw new Exception("User " + user.BELRALIOUserName + " was not saved to the database.");

                // The first column is parsed case-insensitively, so "create" and "CREATE" give the
                // same ActionType; text that names no member throws ArgumentException.
                user.Action = (ActionType)Enum.Parse(typeof(ActionType), row[0].ToString(), true);
                return user.BELRALIOUserName;
            }
        }
        #endregion

        #region RCT
        /// <summary>
        /// Updates the user in RCT when its login is there, else creates it; sets the user's
        /// UserId and Action. A plain User goes over the wire, since XmlSerializer refuses the
        /// derived RCTUser.
        /// </summary>
        public static void SaveUserToRCT(RCTUser user)
        {
            UserAdministrationServiceSoapClient client = new UserAdministrationServiceSoapClient();
            try
            {
                // AgencyIdSpecified is forced true so AgencyId is always serialized, while the
                // other Specified flags follow the source. UserId is left unset here and is filled
                // only on the update path.
                User plain = new User()
                {
                    Address = user.Address,
                    AgencyId = user.AgencyId,
                    AgencyIdSpecified = true,
                    City = user.City,
                    Email = user.Email,
                    EnabledFlag = user.EnabledFlag,
                    Extension = user.Extension,
                    Fax = user.Fax,
                    FirstName = user.FirstName,
                    LanguageId = user.LanguageId,
                    LanguageIdSpecified = user.LanguageIdSpecified,
                    LastName = user.LastName,
                    Login = user.Login,
                    Password = user.Password,
                    Phone = user.Phone,
                    State = user.State,
                    UserRegionId = user.UserRegionId,
                    UserRegionIdSpecified = user.UserRegionIdSpecified,
                    UserRoleId = user.UserRoleId,
                    Zip = user.Zip,
                };

                int userId = client.LookupUserIdByLogin(user.Login);
                // A result of 0 is taken to mean the login is unknown in RCT.
                if (userId != 0)
                {
                    plain.UserId = userId;
                    client.UpdateUser(plain);
                    user.Action = ActionType.UPDATE;
                }
                else
                {
                    // On create, the new id comes from CreateUser's return value; on update, the
                    // looked-up id is kept. Either way it lands in user.UserId.
                    userId = client.CreateUser(plain);
                    user.Action = ActionType.CREATE;
                }
                user.UserId = userId;
                // Close runs only once every call has succeeded; any failure reaches the catch,
                // where Abort tears the channel down without a graceful close, which would itself
                // throw on a faulted channel.
                client.Close();
            }
            catch
            {
                client.Abort();
                throw;
            }
        }

        public static RCTUser GetUserFromRCT(string login)
        {
            UserAdministrationServiceSoapClient client = new UserAdministrationServiceSoapClient();
            try
            {
                int userId = client.LookupUserIdByLogin(login);
                // This not-found exception also passes through the catch below, so the client is
                // aborted before the exception reaches the caller.
                if (userId == 0)
                    throw new Exception("User " + login + " was not found in RCT.");

                RCTUser user = new RCTUser(client.ExportUser(userId));
                client.Close();
                return user;
            }
            catch
            {
                client.Abort();
                throw;
            }
        }
        #endregion
    }
}
