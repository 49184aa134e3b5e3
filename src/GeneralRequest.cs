/*
 * Carries one text Input for a service call, which GetAgentList parses as an agency id. The
 * parameterless constructor serves serializers.
 */
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// GeneralRequest.
    /// </summary>
    [DataContract]
    public class GeneralRequest 
    {
        #region Public Data Members

        [DataMember]
        public string Input { get; set; }

        #endregion
        
        public GeneralRequest() { }

        public GeneralRequest(string input)
        {
            this.Input = input;
        }

    }
}
