/*
 * Reads rows from the SP_QUERY_RESULTS table that SqlConnector.GetDataSet fills, and imports users
 * from tab-separated text given as an array of lines or as a stream. Each data line with at least
 * seven fields becomes a BELRALIOUser, then an RCTUser built from it. DataConnector saves the
 * RCTUser first, so ruser.UserId, read after that save, can fill an unset tuser.UserId before the
 * database save. Each line's outcome is appended to a StringBuilder, which is returned as the
 * report.
 */
using System;
using System.IO;
using System.Text;
namespace EVLALIN.Services.MSB.RESTService
{
    public class Utility
    {
        /// <summary>
        /// Must match the table name SqlConnector loads results into.
        /// </summary>
        private static string resultsTableName = "SP_QUERY_RESULTS";

        #region Utility Functions
        public static object[] GetDataRow(System.Data.DataSet inputDataSet, int rowNum)
        {
            // Returns the values of row rowNum, or null when the table is missing or rowNum is
            // past the end. With 3 rows, rowNum 2 returns the last row and rowNum 3 returns null.
            if (inputDataSet.Tables.Contains(resultsTableName))
            {
                if (inputDataSet.Tables[resultsTableName].Rows.Count > rowNum)
                    return inputDataSet.Tables[resultsTableName].Rows[rowNum].ItemArray;
            }
            return null;
        }
        #endregion

        #region Import
        public static StringBuilder SaveUser(string[] strArrParam)
        {
            StringBuilder result = new StringBuilder();
            string[] strArr = null;
            BELRALIOUser tuser = new BELRALIOUser();
            RCTUser ruser = new RCTUser();

            // A lone element is only the header, so a one-line array counts as empty, the same as
            // null.
            if (strArrParam == null || strArrParam.Length < 2)
            {
                result.AppendLine("Empty file");
                return result;
            }

            // Element 0 is the header and is skipped. A line with fewer than 7 tab fields, or with
            // a role or agency that can't be read, is reported and skipped, and one failing user
            // does not stop the rest.
            for (int i = 1; i < strArrParam.Length; i++)
            {
                strArr = strArrParam[i].Split(new char[] { '\t' });
                if (strArr.Length < 7)
                {
                    result.AppendLine("Invalid Input.");
                    continue;
                }
                try
                {
                    tuser = new BELRALIOUser(strArr);
                }
                catch (Exception exp)
                {
                    result.AppendLine("Invalid Input.  " + exp.Message);
                    continue;
                }
                ruser = new RCTUser(tuser);
                try
                {
                    DataConnector.SaveUserToRCT(ruser);
                    // int.MinValue marks a user with no id yet. The id held by ruser after the RCT
                    // save is copied over before the database save.
                    if (tuser.UserId == int.MinValue)
                        tuser.UserId = ruser.UserId;
                    DataConnector.SaveUserToDatabase(tuser);
                    result.AppendLine(tuser.FullName + ": " + ruser.Action.ToString());
                }
                catch (Exception exp)
                {
                    result.AppendLine(tuser.FullName + ": Fail.  " + exp.Message);
                }
                tuser = null; ruser = null;
            }

            return result;

        }

        public static StringBuilder SaveUser(StreamReader stream)
        {
            StringBuilder result = new StringBuilder();
            string[] strArr = null;
            BELRALIOUser tuser = new BELRALIOUser();
            RCTUser ruser = new RCTUser();

            if (!stream.EndOfStream)
            {
                // The header must split into exactly seven tab fields, or the whole import stops
                // with an exception, while data lines below need only at least seven. An empty
                // stream returns an empty report.
                strArr = stream.ReadLine().Split(new char[] { '\t' });
                if (strArr.Length != 7)
                    throw new Exception("File is not a supported format.");


            }

            while (!stream.EndOfStream)
            {
                strArr = stream.ReadLine().Split(new char[] { '\t' });
                if (strArr.Length < 7)
                {
                    result.AppendLine("Invalid Input.");
                    continue;
                }
                try
                {
                    tuser = new BELRALIOUser(strArr);
                }
                catch (Exception exp)
                {
                    result.AppendLine("Invalid Input.  " + exp.Message);
                    continue;
                }
                ruser = new RCTUser(tuser);
                try
                {
                    DataConnector.SaveUserToRCT(ruser);
                    if (tuser.UserId == int.MinValue)
                        tuser.UserId = ruser.UserId;
                    // Unlike the array overload, this report line begins with what
                    // SaveUserToDatabase returns and uses tuser.Action rather than ruser.Action.
                    result.AppendLine(DataConnector.SaveUserToDatabase(tuser) + ": " + tuser.Action.ToString());
                }
                catch (Exception exp)
                {
                    // Failures are labelled with BELRALIOUserName here, where the array overload
                    // uses FullName.
                    result.AppendLine(tuser.BELRALIOUserName + ": Fail.  " + exp.Message);
                }
            }
            tuser = null; ruser = null;
            return result;
        }

        #endregion
    }
}
