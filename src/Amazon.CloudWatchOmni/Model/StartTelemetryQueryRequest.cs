using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the StartTelemetryQuery operation.
    /// Initiates an asynchronous query against telemetry data. This operation returns immediately
    /// with a query id which can be used with the GetTelemetryQueryResults API to retrieve
    /// results as they become available.
    /// </summary>
    public partial class StartTelemetryQueryRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property QueryString. 
        /// <para>
        /// <para> The query string to execute. Must be compatible with the specified query language.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64000)]
        public string QueryString { get; set; }

        // Check to see if QueryString property is set
        internal bool IsSetQueryString()
        {
            // QueryString is required and limited to 1 to 64000 characters. Only null counts as
            // unset, so an empty string passes this check.
            return this.QueryString != null;
        }

        /// <summary>
        /// Gets and sets the property SessionId. 
        /// <para>
        /// <para> The session id for the query. This is used to identify the session to use for
        /// the query. This should be omitted if you are not using a session to execute this
        /// query. The session must be active when calling this operation to succeed.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string SessionId { get; set; }

        // Check to see if SessionId property is set
        internal bool IsSetSessionId()
        {
            // SessionId is marked required with 1 to 64 characters. As with QueryString, this
            // check looks only for null.
            return this.SessionId != null;
        }
    }
}
