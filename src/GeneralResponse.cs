/*
 * Base for service replies, where Bounce sets Status to "Success" or "Failure" and ErrorMessage to
 * the reason. KnownType admits DetailedResponse where GeneralResponse is declared.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// GeneralResponse.
    /// </summary>
    [DataContract]
    [KnownType(typeof(DetailedResponse))]
    public class GeneralResponse
    {
        #region Public Data Members

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        #endregion

    }
}
