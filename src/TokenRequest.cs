/*
 * Carries the user id for GetToken, which passes it to DataConnector.GetTokenURL. The
 * parameterless constructor serves serializers.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// TokenRequest.
    /// </summary>
    [DataContract]
    public class TokenRequest 
    {
        #region Public Data Members

        [DataMember]
        public string UserId { get; set; }

        #endregion

        public TokenRequest() { }

        public TokenRequest(string userId)
        {
            this.UserId = userId;
        }

    }
}
