/*
 * Writes the service's trace events through a single EventSource instance reached via Local, with
 * one method for each event id from 1 to 26. Each method calls WriteEvent only when IsEnabled
 * reports that some listener has enabled the source, and passes its own id and its arguments in
 * declared order. Error and critical events carry messages and stack traces, and verbose events
 * mark the start and end of lookups and transformations. Listeners pick events by the source name
 * in the attribute and by level.
 */
using System.Data.SqlClient;
using System.Diagnostics.Tracing;
using System;
namespace EVLALIN.Services.MSB.RESTService
{
    /// <summary>
    /// Event Tracing for Windows writer for the service.
    /// </summary>
    [EventSource(Name = "EVLALIN-MSB-ServiceLogger")]
    public sealed class MSBLogger : EventSource
    {
        /// <summary>
        /// Private constructor. The singleton instance of the logger is available
        /// throught the Local property.
        /// </summary>
        private MSBLogger()
        {
        }

        /// <summary>
        /// A Lazy&lt;T&gt; given only a factory is thread-safe by default, so the first read of
        /// Local creates exactly one logger even under concurrent requests, and later reads return
        /// that same object.
        /// </summary>
        static readonly Lazy<MSBLogger> Instance =
            new Lazy<MSBLogger>(() => new MSBLogger());

        public static MSBLogger Local
        {
            get { return Instance.Value; }
        }

        // ******** MSB HTM Service Calls ******** 

        [Event(1, Level = EventLevel.Critical, Message = "Error returned from {0}: {1}")]
        public void DatabaseError(string storedProcedure, string errorMessage)
        {
            // IsEnabled() with no arguments is true once any listener enables the source at any
            // level, so this check does not filter by Critical; level filtering happens inside
            // WriteEvent. The id passed here must equal the id in the Event attribute, and the
            // arguments must follow the method's parameter order, or the manifest and the payload
            // disagree.
            if (IsEnabled()) WriteEvent(1, storedProcedure, errorMessage);
        }

        /// <summary>
        /// Placeholders in Message refer to payload positions: {0} is methodName, {1} errorMessage
        /// and {2} stackTrace, so methodName "Save" with error "Timeout" renders as "Error in Save:
        /// Timeout-" followed by the trace.
        /// </summary>
        [Event(2, Level = EventLevel.Critical, Message = "Error in {0}: {1}-{2}")]
        public void MethodError(string methodName, string errorMessage, string stackTrace)
        {
            if (IsEnabled()) WriteEvent(2, methodName, errorMessage, stackTrace);
        }
        // ********  Legacy MSB PA6 Service Logging ********
        [Event(3, Level = EventLevel.Verbose, Message = "Transformation Complete")]
        public void LegacyServiceTransformComplete(string transformedXml)
        {
            // Message has no placeholder, so the transformed XML travels only as a payload field
            // and never appears in the rendered text.
            if (IsEnabled()) WriteEvent(3, transformedXml);
        }

        [Event(4, Level = EventLevel.Error, Message = "Error Getting policy data by Agreement.")]
        public void LegacyServiceGetByAgreementError(string agreement, int subAgreement, string errorMessage, string stackTrace)
        {
            // The int subAgreement sits among strings, and no typed WriteEvent overload fits that
            // mix, so this resolves to WriteEvent(int, params object[]). That overload boxes the
            // int and allocates an array on each enabled call.
            if (IsEnabled()) WriteEvent(4, agreement, subAgreement, errorMessage, stackTrace);
        }

        [Event(5, Level = EventLevel.Verbose, Message = "Exiting Old PA6 GetPolicyByAgreement.")]
        public void LegacyServiceGetPolicyByAgreementEnd()
        {
            if (IsEnabled()) WriteEvent(5);
        }

        [Event(6, Level = EventLevel.Verbose, Message = "Loading XPath Document.")]
        public void LegacyServiceLoadingXPathDocument(string path)
        {
            if (IsEnabled()) WriteEvent(6, path);
        }

        [Event(7, Level = EventLevel.Verbose, Message = "Loading Xsl Document.")]
        public void LegacyServiceLoadingXslDocument()
        {
            if (IsEnabled()) WriteEvent(7);
        }

        [Event(8, Level = EventLevel.Verbose, Message = "Starting Legacy Transformation to xml.")]
        public void LegacyServiceStartingTransformation()
        {
            if (IsEnabled()) WriteEvent(8);
        }

        [Event(9, Level = EventLevel.Verbose, Message = "Exiting Transformation method.")]
        public void LegacyServiceTransformationComplete()
        {
            if (IsEnabled()) WriteEvent(9);
        }

        [Event(10, Level = EventLevel.Error, Message = "Error Performing Transform from: {0}")]
        public void LegacyServiceTransformError(string path)
        {
            if (IsEnabled()) WriteEvent(10, path);
        }

        [Event(11, Level = EventLevel.Verbose, Message = "Exiting Old PA6 PerformTransform method.")]
        public void LegacyServicePerformTransformEnd()
        {
            if (IsEnabled()) WriteEvent(11);
        }

        [Event(12, Level = EventLevel.Error, Message = "Error Removing Troublesome Characters from {0}")]
        public void LegacyServiceRemoveTroublesomeCharactersError(string inString)
        {
            if (IsEnabled()) WriteEvent(12, inString);
        }

        [Event(13, Level = EventLevel.Verbose, Message = "Starting Old PA6 GetPolicyByPolicyNumber for policy {0}")]
        public void LegacyServiceGetPolicyByPolicyStart(string policyNumber)
        {
            if (IsEnabled()) WriteEvent(13, policyNumber);
        }

        [Event(14, Level = EventLevel.Error, Message = "Error Getting PA6 data from Laurus for Policy {0}")]
        public void LegacyServiceGetByPolicyError(string policyNumber, string errorMessage, string stackTrace)
        {
            if (IsEnabled()) WriteEvent(14, policyNumber, errorMessage, stackTrace);
        }

        [Event(15, Level = EventLevel.Verbose, Message = "Exiting Old PA6 GetPolicyByPolicy method.")]
        public void LegacyServiceGetPolicyByPolicyEnd()
        {
            if (IsEnabled()) WriteEvent(15);
        }
        
        [Event(16, Level = EventLevel.Verbose, Message = "Starting GetDataByPolicy for Policy {0}.")]
        public void StartGetDataByPolicy(string policyNumber, string policyType, string policySubType)
        {
            // Message uses only {0}, so policyType and policySubType reach listeners as payload
            // fields only.
            if (IsEnabled()) WriteEvent(16, policyNumber, policyType, policySubType);
        }

        [Event(17, Level = EventLevel.Error, Message = "Error Getting PA6 data for policy {0}.")]
        public void GetDataByPolicyError(string policyNumber, string policyType, string policySubType, string errorMessage, string stackTrace)
        {
            // Five string arguments exceed the typed WriteEvent overloads, so this goes through
            // the params object[] overload, as do events 20 and 4.
            if (IsEnabled()) WriteEvent(17, policyNumber, policyType, policySubType, errorMessage, stackTrace);
        }

        [Event(18, Level = EventLevel.Verbose, Message = "Exiting GetDataByPolicy for policy {0}")]
        public void EndGetDataByPolicy(string policyNumber, string policyType, string policySubType)
        {
            if (IsEnabled()) WriteEvent(18, policyNumber, policyType, policySubType);
        }

        [Event(19, Level = EventLevel.Verbose, Message = "Starting GetDataByAgreement for Agreement {0}.")]
        public void StartGetDataByAgreement(string agreementNumber, string subAgreementNumber, string policySymbol)
        {
            if (IsEnabled()) WriteEvent(19, agreementNumber, subAgreementNumber, policySymbol);
        }

        [Event(20, Level = EventLevel.Error, Message = "Error Getting PA6 data for Agreement {0}.")]
        public void GetDataByAgreementError(string agreementNumber, string subAgreementNumber, string policySymbol,  string errorMessage, string stackTrace)
        {
            if (IsEnabled()) WriteEvent(20, agreementNumber, subAgreementNumber, policySymbol, errorMessage, stackTrace);
        }

        [Event(21, Level = EventLevel.Verbose, Message = "Exiting GetDataByAgreement for Agreement {0}")]
        public void EndGetDataByAgreement(string agreementNumber, string subAgreementNumber, string policySymbol)
        {
            if (IsEnabled()) WriteEvent(21, agreementNumber, subAgreementNumber, policySymbol);
        }

        [Event(22, Level = EventLevel.Verbose, Message = "Stored Procedure Error")]
        public void StoredProcedureError(string inputNumber, string errorMessage)
        {
            // Logged at Verbose, so it reaches only listeners enabled at that level. Its Message
            // has no placeholders, so inputNumber and errorMessage are payload only.
            if (IsEnabled()) WriteEvent(22, inputNumber, errorMessage);
        }

        [Event(23, Level = EventLevel.Verbose, Message = "Xml Sanitize complete.")]
        public void XmlSanitizeComplete(string xmlString)
        {
            // The whole sanitized XML string is the payload, and the fixed Message does not
            // include it.
            if (IsEnabled()) WriteEvent(23, xmlString);
        }

        [Event(24, Level = EventLevel.Verbose, Message = "{0}")]
        public void VerboseMessage(string message)
        {
            // With Message "{0}", the rendered text is exactly the message argument, so callers
            // supply the whole text.
            if (IsEnabled()) WriteEvent(24, message);
        }

        [Event(25, Level = EventLevel.Error)]
        public void ErrorMessage(string errorLevel, string stepDetails, string obj)
        {
            // The Event attribute sets no Message, so listeners get the three payload fields
            // without a rendered text.
            if (IsEnabled()) WriteEvent(25, errorLevel, stepDetails, obj);
        }

        [Event(26, Message = "Service Error: {0}", Level = EventLevel.Critical)]
        public void ServiceError(string message)
        {
            // Named attribute arguments can appear in any order, so Message before Level changes
            // nothing; this logs at Critical like events 1 and 2.
            if (IsEnabled()) WriteEvent(26, message);
        }
    }
}
