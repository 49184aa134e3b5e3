/*
 * Implements the IBounce operations for agent lists, single users and tokens. Each method logs
 * entry, creates a response, calls DataConnector, then sets Status to "Success" or "Failure". Any
 * exception is logged through MSBLogger and reported in Status and ErrorMessage instead of being
 * thrown to the caller.
 */
using System;
using EVLALIN.Services.MSB.RESTService.UserAdminSvc;

namespace EVLALIN.Services.MSB.RESTService
{
    public class Bounce : IBounce
    {

        #region IBounce Members

        /// <summary>
        /// Main Entry point for the services.
        /// </summary>
        /// <param name="request">GeneralRequest</param>
        /// <returns>UsersResponse</returns>
        public UsersResponse GetAgentList(GeneralRequest request)
        {
            MSBLogger.Local.VerboseMessage("[Enter] GetAgentList: " + request.Input);

            UsersResponse response = new UsersResponse();

            try
            {
                // Input must be a decimal agency id. Null or non-numeric text throws inside the
                // try and comes back as a Failure carrying the parse error text.
                int agencyId = Int32.Parse(request.Input);
                BELRALIOUser[] users = DataConnector.GetAgentsFromDatabase(agencyId);

                // A null or empty result counts as a failure rather than an empty success list.
                // This early return skips the exit log line.
                if (users == null || users.Length == 0)
                {
                    response.Status = "Failure";
                    response.ErrorMessage = "No agents found in Database";
                    return response;
                }

                foreach (BELRALIOUser agent in users)
                {
                    // Each agent is flattened by the explicit UserResponse conversion and marked
                    // Success individually, so status is readable both per entry and for the whole
                    // list.
                    UserResponse user = (UserResponse)agent;
                    user.Status = "Success";
                    response.Users.Add(user);
                }

                response.Status = "Success";

            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError("GetAgentList", exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] GetAgentList");

            return response;
        }


        /// <summary>
        /// Main Entry point for the services.
        /// </summary>
        /// <param name="request">UserRequest</param>
        /// <returns>UserResponse</returns>
        public UserResponse GetBELRALIOUser(UserRequest request)
        {
            MSBLogger.Local.VerboseMessage("[Enter] GetBELRALIOUser: " + request.UserId);

            UserResponse response = new UserResponse();

            try
            {
                // UserId is passed to the lookup as text. The returned record is flattened to
                // string fields by the explicit conversion defined on UserResponse.
                response = (UserResponse)DataConnector.GetUserFromDatabase(request.UserId);
                response.Status = "Success";
            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError("GetBELRALIOUser", exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] GetBELRALIOUser");

            return response;
        }


        public TokenResponse GetToken(TokenRequest request)
        {
            MSBLogger.Local.VerboseMessage("[Enter] GetToken: " + request.UserId);

            TokenResponse response = new TokenResponse();

            try
            {
                string token = DataConnector.GetTokenURL(request.UserId);

                // The raw token text is returned in Output even when the check below reports
                // failure.
                response.Output = token;

                // Success requires an absolute, well-formed URI. A relative path, an empty string
                // or null gives Failure with a hint that the user may be unregistered or disabled.
                if (Uri.IsWellFormedUriString(token, UriKind.Absolute))
                {
                    response.Status = "Success";
                }
                else
                {
                    response.Status = "Failure";
                    response.ErrorMessage = "Unable to retreive token.  Ensure user " + request.UserId + " is registered and enabled.";
                }


            }
            catch (Exception exception)
            {
                MSBLogger.Local.MethodError("GetToken", exception.Message, exception.StackTrace);
                response.Status = "Failure";
                response.ErrorMessage = exception.Message;
            }

            MSBLogger.Local.VerboseMessage("[Exit] GetToken");

            return response;
        }

        #endregion
    }
}
