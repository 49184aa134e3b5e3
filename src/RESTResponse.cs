using System;
using System.Net;
using System.Runtime.Serialization;

namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// RestResponse.
    /// </summary>
    [DataContract]
    public class RESTResponse
    {
        #region Public Data Members

        /// <summary>
        /// Whether the call succeeded.
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// HttpStatusCode.
        /// </summary>
        [DataMember]
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Status message.
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Technical error message.
        /// </summary>
        [DataMember]
        public string TechnicalErrorMessage { get; set; }

        /// <summary>
        /// Processing time.
        /// </summary>
        [DataMember]
        public TimeSpan ProcessTime { get; set; }

        /// <summary>
        /// The detailed data.
        /// </summary>
        [DataMember]
        public object Data { get; set; }

        #endregion

        #region Constructor
        /// <summary>
        /// A response that is returned without being filled in reports failure with status 501
        /// (NotImplemented). ProcessTime stays TimeSpan.Zero.
        /// </summary>
        public RESTResponse()
        {
            Success = false;
            Message = null;
            TechnicalErrorMessage = null;
            Data = null;
            StatusCode = HttpStatusCode.NotImplemented;
        }
        #endregion
    }
}
