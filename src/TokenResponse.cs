/*
 * Output carries the token text from GetToken and is set even when the call reports failure.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// TokenResponse.
    /// </summary>
    [DataContract]
    public class TokenResponse : GeneralResponse
    {
        #region Public Data Members

        [DataMember]
        public string Output { get; set; }

        #endregion

    }
}
