/*
 * Carries a user id as text for GetBELRALIOUser, which passes it unchanged to the database lookup.
 * The parameterless constructor serves serializers.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// UserRequest.
    /// </summary>
    [DataContract]
    public class UserRequest 
    {
        #region Public Data Members

        [DataMember]
        public string UserId { get; set; }

        #endregion
        
        public UserRequest() { }

        public UserRequest(string input)
        {
            this.UserId = input;
        }

    }
}
