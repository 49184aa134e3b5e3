/*
 * Each operation logs its entry and exit through MSBLogger.Local and catches every exception,
 * logging it and answering Status "Failure" with the exception's message, so callers get a
 * response object instead of a fault. The operations that write push the user to RCT first and
 * save it to the database second; if the database step throws, the RCT change has already been
 * made. GetBELRALIOUser differs: it hands the request to a new Bounce and neither logs nor catches
 * here.
 */
using System;

namespace EVLALIN.Services.MSB.RESTService
{
    public class ManageUsers : IManageUsers
    {

        #region IManageUsers Members

        public UserResponse EnableUser(UserRequest request)
        {
            // EnableUser and DisableUser share SetEnabled; the name passed only labels the log
            // lines.
            return SetEnabled("EnableUser", request, true);
        }

        public UserResponse DisableUser(UserRequest request)
        {
            return SetEnabled("DisableUser", request, false);
        }

        /// <summary>
        /// Loads the user, sets Enabled, pushes the user to RCT and saves it to the database.
        /// </summary>
        private UserResponse SetEnabled(string method, UserRequest request, bool enabled)
        {
            MSBLogger.Local.VerboseMessage("[Enter] " + method + ": " + request.UserId);

            UserResponse response = new UserResponse();

            try
            {
                BELRALIOUser user = new BELRALIOUser(request.UserId);
                user.Enabled = enabled;
                // Enabled is set before the RCTUser copy is made, so RCT receives the new value.
                // The UserId that SaveUserToRCT assigns to that copy is not carried back to user
                // here, unlike in SaveRCTUser.
                DataConnector.SaveUserToRCT(new RCTUser(user));
                DataConnector.SaveUserToDatabase(user);
                // The explicit conversion replaces the response created above, which is why Status
                // is set after it; on failure the blank response carries only Status and
                // ErrorMessage.
                response = (UserResponse)user;
                response.Status = "Success";
            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError(method, exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] " + method);

            return response;
        }

        public UserResponse GetBELRALIOUser(string userid)
        {
            return new Bounce().GetBELRALIOUser(new UserRequest(userid));
        }

        public UserResponse GetRCTUser(string userid)
        {
            MSBLogger.Local.VerboseMessage("[Enter] GetRCTUser: " + userid);

            UserResponse response = new UserResponse();

            try
            {
                // A user with only BELRALIOUserName set is used to derive the RCT login through
                // its UserLogin property.
                BELRALIOUser user = new BELRALIOUser() { BELRALIOUserName = userid };
                response = (UserResponse)DataConnector.GetUserFromRCT(user.UserLogin);
                response.Status = "Success";
            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError("GetRCTUser", exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] GetRCTUser");

            return response;
        }

        /// <summary>
        /// Pushes the database's user to RCT, then saves the RCT id back to the database.
        /// </summary>
        public GeneralResponse SaveRCTUser(UserRequest request)
        {
            MSBLogger.Local.VerboseMessage("[Enter] SaveRCTUser: " + request.UserId);

            GeneralResponse response = new GeneralResponse();

            try
            {
                BELRALIOUser user = new BELRALIOUser(request.UserId);
                RCTUser ruser = new RCTUser(user);
                DataConnector.SaveUserToRCT(ruser);
                // Copies the id that RCT assigned or looked up, so the database row stores RCT's
                // UserId.
                user.UserId = ruser.UserId;
                DataConnector.SaveUserToDatabase(user);
                response.Status = "Success";
            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError("SaveRCTUser", exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] SaveRCTUser");

            return response;
        }

        /// <summary>
        /// Imports the users of a tab-separated file, whose text is the request's Input.
        /// </summary>
        public GeneralResponse Process(GeneralRequest request)
        {
            MSBLogger.Local.VerboseMessage("[Enter] Process");

            // A DetailedResponse is built so that its Log can carry what Utility.SaveUser reports
            // for the lines, though the declared return type is GeneralResponse.
            DetailedResponse response = new DetailedResponse();

            try
            {
                // A null Input counts as empty. Lines split on CRLF or LF and empty ones are
                // dropped, so the text a, CRLF, CRLF, b, LF gives the two lines a and b. A line of
                // spaces is kept, and a lone CR does not split.
                string[] lines = (request.Input ?? "").Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                response.Log = Utility.SaveUser(lines);
                response.Status = "Success";
            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError("Process", exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] Process");

            return response;
        }

        #endregion
    }
}
