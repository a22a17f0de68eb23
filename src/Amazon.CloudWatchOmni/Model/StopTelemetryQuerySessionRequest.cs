using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the StopTelemetryQuerySession operation.
    /// Stops a query session. This operation will fail if there are any in flight queries.
    /// </summary>
    public partial class StopTelemetryQuerySessionRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property SessionId. 
        /// <para>
        /// <para> The session id for the session being stopped.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string SessionId { get; set; }

        // Check to see if SessionId property is set
        internal bool IsSetSessionId()
        {
            // Stopping fails while the session still has queries in flight, so stop those queries
            // first. SessionId is required and limited to 1 to 64 characters.
            return this.SessionId != null;
        }
    }
}
