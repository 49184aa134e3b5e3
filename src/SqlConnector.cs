/*
 * Wraps one SqlConnection and the latest SqlCommand to run stored procedures named
 * Owner.procedure. Results come back either as a data reader or as a DataSet whose first result
 * set is the table SP_QUERY_RESULTS. Callers build SqlParameter objects with the Make*Parameter
 * helpers, then pass them with a procedure name to GetDataReader or GetDataSet, which open the
 * connection, execute and close it (a reader closes it when the reader is closed). GetDataSet also
 * copies chosen output values into the tables SP_OUT_PARAMETERS and SP_ERROR_MESSAGES. Dispose
 * closes and releases the connection and command, and after that every member that calls
 * CheckDisposed throws ObjectDisposedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// One connection is open between Open and Close, so an instance serves one call at a time.
    /// Open throws while a reader from an earlier call still holds the connection.
    /// </summary>
    public class SqlConnector : IDisposable
    {
        #region Properties
        /// <summary>
        /// Set by the constructors. Open, Close and Dispose all act on this one connection, and
        /// every command built here is bound to it.
        /// </summary>
        protected SqlConnection Connection { get; set; }
        /// <summary>
        /// Holds only the latest command made by MakeCommand, GetDataReader or GetDataSet. Each
        /// such call replaces it, and DisposeObjects disposes just this one.
        /// </summary>
        protected SqlCommand Command { get; set; }
        /// <summary>
        /// Schema prefix joined to every procedure name with a dot: owner "dbo" and procedure
        /// "GetUser" give "dbo.GetUser".
        /// </summary>
        protected string Owner { get; set; }
        /// <summary>
        /// Copy of the string the connection was built from, which Open puts back when the
        /// connection's own string is empty.
        /// </summary>
        protected string ConnectionString { get; set; }
        /// <summary>
        /// Set only by Dispose(bool). CheckDisposed reads it to refuse further use.
        /// </summary>
        protected bool Disposed { get; set; }
        #endregion

        #region Private Variables
        /// <summary>
        /// Taken from the current thread's culture when the object is built, and used as the Locale
        /// of each DataSet made here, which governs string comparison in its tables.
        /// </summary>
        private readonly CultureInfo Culture = CultureInfo.CurrentCulture;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves Connection, Owner and ConnectionString unset. Open and the command builders read
        /// Connection directly, so a derived class has to assign it before they are used.
        /// </summary>
        public SqlConnector()
        { }
        /// <summary>
        /// Constructor for when default database doesn't apply.
        /// </summary>
        /// <param name="connectionString"></param>
        public SqlConnector(string connectionString)
        {
            // Null and "" both fail here, and both are reported as ArgumentNullException.
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentNullException("connectionString");
            }

            try
            {
                // SqlConnection parses the string in its constructor and throws ArgumentException
                // for a malformed one, before any property here is set.
                Connection = new SqlConnection(connectionString);

                // The owner is empty rather than null, so MakeCommand forms "." plus the procedure
                // name, for example ".GetUser".
                Owner = "";
                ConnectionString = connectionString;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Constructor for default database.
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="connectionString"></param>
        public SqlConnector(string owner, string connectionString)
        {
            // Owner is checked before the connection string, so when both are empty the exception
            // names owner.
            if (string.IsNullOrEmpty(owner))
            {
                throw new ArgumentNullException("owner");
            }
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new ArgumentNullException("connectionString");
            }
            try
            {
                Connection = new SqlConnection(connectionString);
                Owner = owner;
                ConnectionString = connectionString;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "Connection"
        public void Open()
        {
            try
            {
                // Checked first, so use after Dispose fails with ObjectDisposedException naming
                // this type.
                this.CheckDisposed();
                //make sure connection has a connection string
                if (string.IsNullOrEmpty(Connection.ConnectionString))
                {
                    // Restores the stored string only when the connection's own string is empty. A
                    // non-empty string is left as it is.
                    Connection.ConnectionString = this.ConnectionString;
                }
                // Each Open must be matched by Close, or by closing a reader made with
                // CommandBehavior.CloseConnection, before the next call that opens.
                Connection.Open();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public void DisposeObjects()
        {
            try
            {
                // Disposes the connection before the command. This method does not set Disposed,
                // so only Dispose(bool) marks the object unusable.
                if (Connection != null) Connection.Dispose();
                if (Command != null) Command.Dispose();
            }
            catch (Exception exp)
            {
                // EventLog.WriteEntry takes the source first, so "Object Dispose Exception" is the
                // event source and the message plus stack trace is the entry text. The exception
                // is then rethrown.
                EventLog.WriteEntry("Object Dispose Exception", exp.Message + "  " + exp.StackTrace, EventLogEntryType.Warning);
                throw;
            }
        }
        #region CheckDisposed
        public void CheckDisposed()
        {
            if (this.Disposed)
            {
                // GetType() returns the runtime type, so a derived connector reports its own name
                // in both the object name and the message.
                throw new ObjectDisposedException(
                    this.GetType().Name,
                    string.Format(CultureInfo.CurrentCulture, "The {0} object has been disposed already.", this.GetType().Name));
            }
        }
        #endregion
        public void Close()
        {
            try
            {
                this.CheckDisposed();
                // Anything other than Closed, such as Open or Broken, gets closed, and a second
                // Close does nothing.
                if (Connection.State != ConnectionState.Closed)
                {
                    Connection.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Size caps how much of a variable-length value is sent. For an NVarChar of size 10, only
        /// the first 10 characters of a longer string reach the procedure.
        /// </summary>
        public SqlParameter MakeInputParameter(
            string parName, SqlDbType parType,
            int parSize, string parValue)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Size = parSize;
            // A null parValue leaves Value null, which ADO.NET treats as a parameter not supplied
            // rather than SQL NULL. SQL NULL needs DBNull.Value.
            parameter.Value = parValue;
            return parameter;
        }

        /// <summary>
        /// The short is stored boxed, and parType decides how it is sent, for example
        /// SqlDbType.SmallInt for 42.
        /// </summary>
        public SqlParameter MakeInputParameter(
            string parName, SqlDbType parType,
            short parValue)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = parValue;
            return parameter;
        }

        /// <summary>
        /// No Size is set, so for variable-length types the size is taken from the value when the
        /// command runs.
        /// </summary>
        public SqlParameter MakeInputParameter(
            string parName, SqlDbType parType,
            string parValue)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.Input;
            parameter.Value = parValue;
            return parameter;
        }

        /// <summary>
        /// parValue is sent in, and after execution Value holds what the procedure wrote back. Size
        /// has to fit the returned value as well.
        /// </summary>
        public SqlParameter MakeInOutParameter(
            string parName, SqlDbType parType,
            int parSize, string parValue)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.InputOutput;
            parameter.Size = parSize;
            parameter.Value = parValue;
            return parameter;
        }

        public SqlParameter MakeInOutParameter(
            string parName, SqlDbType parType,
            int parSize)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.InputOutput;
            parameter.Size = parSize;
            return parameter;
        }

        /// <summary>
        /// A ReturnValue parameter receives the procedure's integer RETURN status, and its name is
        /// not matched against the procedure's parameters.
        /// </summary>
        public SqlParameter MakeReturnParameter(
            string parName, SqlDbType parType,
            int parSize)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.ReturnValue;
            parameter.Size = parSize;
            return parameter;
        }

        /// <summary>
        /// Any parValue set here is replaced by the procedure's return status once the command has
        /// run and its reader is closed.
        /// </summary>
        public SqlParameter MakeReturnParameter(
            string parName, SqlDbType parType,
            int parSize, string parValue)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();

            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.ReturnValue;
            parameter.Size = parSize;
            parameter.Value = parValue;
            return parameter;
        }

        /// <summary>
        /// The output value appears in Value only after the command's data reader is closed.
        /// </summary>
        public SqlParameter MakeOutputParameter(
            string parName, SqlDbType parType,
            int parSize)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.Output;
            parameter.Size = parSize;
            return parameter;
        }

        /// <summary>
        /// With no Size, this fits fixed-length types such as Int. A variable-length output type
        /// needs the sized overload, because execution requires a size for it.
        /// </summary>
        public SqlParameter MakeOutputParameter(
            string parName, SqlDbType parType)
        {
            this.CheckDisposed();
            SqlParameter parameter = new SqlParameter();
            parameter.ParameterName = parName;
            parameter.SqlDbType = parType;
            parameter.Direction = ParameterDirection.Output;
            return parameter;
        }
        #endregion

        #region Commands
        /// <summary>
        /// Creates a command to be Prepared and executed.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="storedProcedureName"></param>
        /// <returns></returns>
        public SqlCommand MakeCommand(IList<SqlParameter> parameters, string storedProcedureName)
        {
            this.CheckDisposed();
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            if (storedProcedureName == null)
            {
                throw new ArgumentNullException("storedProcedureName");
            }
            // Replaces the previous Command. The connection is not opened here;
            // GetDataReader(SqlCommand) or GetDataSet(SqlCommand) open it when they run the
            // result.
            Command = new SqlCommand(Owner + "." + storedProcedureName, Connection);
            Command.CommandType = CommandType.StoredProcedure;
            foreach (SqlParameter par in parameters)
            {
                // A SqlParameter can belong to only one command's collection, and adding one
                // already held by another command throws ArgumentException. So the same parameter
                // objects cannot be passed to a second command while the first still holds them.
                Command.Parameters.Add(par);
            }
            return Command;
        }

        /// <summary>
        /// Executes a stored procedure and returns the data provided by the procedure.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public SqlDataReader GetDataReader(SqlCommand command)
        {
            this.CheckDisposed();
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            // Open throws InvalidOperationException if the connection is already open, so the
            // connection must be closed on entry. Closing the returned reader closes it again.
            this.Open();
            // The command must run on this connector's Connection, since that is the one just
            // opened. Commands from MakeCommand always do.
            SqlDataReader dataReader = command.ExecuteReader(CommandBehavior.CloseConnection);
            return dataReader;
        }

        /// <summary>
        /// Executes a stored procedure and returns the data provided by the procedure.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="storedProcedureName"></param>
        /// <returns></returns>
        public SqlDataReader GetDataReader(IList<SqlParameter> parameters, string storedProcedureName)
        {
            this.CheckDisposed();
            SqlDataReader dataReader = null;
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            if (storedProcedureName == null)
            {
                throw new ArgumentNullException("storedProcedureName");
            }
            try
            {
                // Opened before the command is built. Any exception from building or executing
                // reaches the caller unchanged.
                this.Open();
                this.Command = new SqlCommand(Owner + "." + storedProcedureName, this.Connection);
                this.Command.CommandType = CommandType.StoredProcedure;
                foreach (SqlParameter par in parameters)
                {
                    this.Command.Parameters.Add(par);
                }
                // Closing the returned reader closes the connection.
                dataReader = this.Command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception)
            {
                throw;
            }
            // The caller owns the reader and must close it to release the connection. Until then,
            // Open on this connector throws.
            return dataReader;
        }
        #endregion

        #region DataSet Methods
        public DataSet GetDataSet(SqlCommand command)
        {
            this.CheckDisposed();
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            using (DataSet resultSet = new DataSet())
            {
                resultSet.Locale = this.Culture;
                this.Open();
                try
                {
                    // This reader is not opened with CloseConnection. The finally below closes the
                    // connection instead, even when loading fails.
                    SqlDataReader dataReader = command.ExecuteReader();
                    // The first result set becomes the table SP_QUERY_RESULTS, which is the name
                    // Utility.GetDataRow reads.
                    resultSet.Load(dataReader, LoadOption.PreserveChanges, "SP_QUERY_RESULTS");
                }
                finally
                {
                    this.Close();
                }
                return resultSet;
            }
        }
        /// <summary>
        /// outputTable decides which output values are copied. A parameter qualifies when its name
        /// is one of the table's values (keys are not checked) and its direction is Output,
        /// InputOutput or ReturnValue.
        /// </summary>
        public DataSet GetDataSet(IList<SqlParameter> parameters, string storedProcedureName, Hashtable outputTable)
        {
            this.CheckDisposed();
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            if (storedProcedureName == null)
            {
                throw new ArgumentNullException("storedProcedureName");
            }
            if (outputTable == null)
            {
                throw new ArgumentNullException("outputTable");
            }

            using (DataSet resultSet = new DataSet())
            {
                resultSet.Locale = this.Culture;
                try
                {
                    this.Open();
                    this.Command = new SqlCommand(Owner + "." + storedProcedureName, this.Connection);
                    this.Command.CommandType = CommandType.StoredProcedure;
                    SqlDataReader dataReader;
                    foreach (SqlParameter par in parameters)
                    {
                        this.Command.Parameters.Add(par);
                    }
                    dataReader = this.Command.ExecuteReader();
                    resultSet.Load(dataReader, LoadOption.PreserveChanges, "SP_QUERY_RESULTS");
                    // Output, InputOutput and ReturnValue values are filled in only once the
                    // reader is closed, so this must come before the loop that reads par.Value.
                    dataReader.Close();
                    foreach (SqlParameter par in parameters)
                    {

                        if ((outputTable.ContainsValue(par.ParameterName)) &&
                            ((par.Direction == ParameterDirection.Output ||
                            par.Direction == ParameterDirection.InputOutput) ||
                            par.Direction == ParameterDirection.ReturnValue))
                        {
                            // A parameter whose value came back as DBNull gets no column at all.
                            if (!DBNull.Value.Equals(par.Value))
                            {
                                // These three message names go to SP_ERROR_MESSAGES, and every
                                // other qualifying name goes to SP_OUT_PARAMETERS.
                                if (par.ParameterName.Equals("@SP_MSG_TXT") || par.ParameterName.Equals("@SP-OUT-MSG-TXT") || par.ParameterName.Equals("@SP_OUT_MSG_TXT"))
                                {
                                    if (!resultSet.Tables.Contains("SP_ERROR_MESSAGES"))
                                    {
                                        resultSet.Tables.Add("SP_ERROR_MESSAGES");
                                    }
                                    // Columns.Add with only a name makes a string column, so
                                    // values are stored as text. A name already present in the
                                    // table throws DuplicateNameException.
                                    resultSet.Tables["SP_ERROR_MESSAGES"].Columns.Add(par.ParameterName);
                                    // Each table holds exactly one row: the first qualifying
                                    // parameter adds an empty row, and later ones fill new columns
                                    // of row 0. With @COUNT = 5 and @SP_MSG_TXT = "OK",
                                    // SP_OUT_PARAMETERS gets column @COUNT holding "5", and
                                    // SP_ERROR_MESSAGES gets column @SP_MSG_TXT holding "OK".
                                    if (resultSet.Tables["SP_ERROR_MESSAGES"].Rows.Count == 0)
                                        resultSet.Tables["SP_ERROR_MESSAGES"].Rows.Add(new object[] { });
                                    resultSet.Tables["SP_ERROR_MESSAGES"].Rows[0][par.ParameterName] = par.Value;
                                }
                                else
                                {
                                    if (!resultSet.Tables.Contains("SP_OUT_PARAMETERS"))
                                    {
                                        resultSet.Tables.Add("SP_OUT_PARAMETERS");
                                    }
                                    resultSet.Tables["SP_OUT_PARAMETERS"].Columns.Add(par.ParameterName);
                                    if (resultSet.Tables["SP_OUT_PARAMETERS"].Rows.Count == 0)
                                        resultSet.Tables["SP_OUT_PARAMETERS"].Rows.Add(new object[] { });
                                    resultSet.Tables["SP_OUT_PARAMETERS"].Rows[0][par.ParameterName] = par.Value;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs on success and on failure, leaving the connection closed for the next
                    // Open.
                    this.Close();
                }
                return resultSet;
            }
        }

        /// <summary>
        /// Copies one parameter's value into row 0 of the SP_QUERY_RESULTS table as a new column
        /// named after the parameter. myData must already hold that table, as GetDataSet produces.
        /// </summary>
        public DataSet AddToDataSet(DataSet myData, IList<SqlParameter> parameters, int index)
        {
            if (myData == null)
            {
                throw new ArgumentNullException("myData");
            }
            if (parameters == null)
            {
                throw new ArgumentNullException("parameters");
            }
            // The valid index runs from 1 to Count, and the element read is index-1. With 4
            // parameters, index 1 to 4 reads parameters[0] to parameters[3].
            if (index < 1 || (index > parameters.Count))
            {
                throw new ArgumentOutOfRangeException("index");
            }

            // Arguments are validated before the disposed check, so bad arguments on a disposed
            // connector raise the argument exception first.
            this.CheckDisposed();
            myData.Tables.Add();
            myData.Tables["SP_QUERY_RESULTS"].Columns.Add(parameters[index - 1].ParameterName);
            // An empty result table gets a blank row so that row 0 exists. Every other row keeps
            // DBNull in the new column.
            if (myData.Tables["SP_QUERY_RESULTS"].Rows.Count == 0)
                myData.Tables["SP_QUERY_RESULTS"].Rows.Add(new object[] { });
            myData.Tables["SP_QUERY_RESULTS"].Rows[0][parameters[index - 1].ParameterName] = parameters[index - 1].Value;
            return myData;
        }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// Closes and disposes the connection and command once, then keeps the finalizer from
        /// running Dispose(false) later.
        /// </summary>
        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        #region String Conversion
        public static bool StringToBoolean(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // Trims and upper-cases before comparing, so " y " gives true while "YES", "N" and ""
            // give false. Null throws.
            return value.Trim().ToUpper(CultureInfo.CurrentCulture) == "Y";
        }

        public static string BooleanToString(bool value)
        {
            // Inverse of StringToBoolean: true gives "Y" and false gives "N", and both round-trip.
            return value ? "Y" : "N";
        }
        #endregion

        protected virtual void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!(this.Disposed))
            {
                // The close runs whether this is called from Dispose or from the finalizer. Only
                // the Dispose path also disposes the objects.
                if ((this.Connection != null) && (Connection.State != ConnectionState.Closed))
                {
                    Connection.Close();
                }
    
                if (disposing)
                {
                    // Dispose managed resources.
                    DisposeObjects();
                }
                // Note disposing has been done.
                Disposed = true;
            }
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~SqlConnector()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }
        #endregion
    }
}
