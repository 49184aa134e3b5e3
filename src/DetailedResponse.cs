/*
 * Extends GeneralResponse with a Log builder. The constructor creates it empty, so callers can
 * append without a null check.
 */
using System.Runtime.Serialization;
using System.Text;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// DetailedResponse.
    /// </summary>
    [DataContract]
    public class DetailedResponse : GeneralResponse
    {
        #region Public Data Members

        [DataMember]
        public StringBuilder Log { get; set; }

        #endregion

        public DetailedResponse()
        {
            Log = new StringBuilder();
        }

    }
}
