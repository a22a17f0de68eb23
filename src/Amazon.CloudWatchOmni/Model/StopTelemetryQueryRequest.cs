using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the StopTelemetryQuery operation.
    /// Stops the query running. If the query is not running, this should return an error.
    /// </summary>
    public partial class StopTelemetryQueryRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property QueryId. 
        /// <para>
        /// <para> The id of the query which should be stopped.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string QueryId { get; set; }

        // Check to see if QueryId property is set
        internal bool IsSetQueryId()
        {
            // QueryId is required and limited to 1 to 64 characters, matching the id returned by
            // StartTelemetryQuery. Only null counts as unset.
            return this.QueryId != null;
        }
    }
}
