/*
 * Adds an Output of type object to GeneralResponse, and the stored runtime type must itself be
 * serializable.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// OutputResponse.
    /// </summary>
    [DataContract]
    public class OutputResponse : GeneralResponse
    {
        #region Public Data Members

        [DataMember]
        public object Output { get; set; }

        #endregion
    }
}
