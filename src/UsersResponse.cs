/*
 * Wraps a list of UserResponse entries. The constructor starts the list empty so GetAgentList can
 * add directly, but deserialization bypasses constructors.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// UsersResponse.
    /// </summary>
    [DataContract]
    public class UsersResponse : GeneralResponse
    {
        #region Public Data Members

        [DataMember]
        public List<UserResponse> Users { get; set; }

        #endregion

        #region Constructors

        public UsersResponse()
        {
            this.Users = new List<UserResponse>();
        }
        #endregion
    }
}
