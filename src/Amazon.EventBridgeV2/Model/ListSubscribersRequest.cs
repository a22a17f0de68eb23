using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the ListSubscribers operation.
    /// Lists the subscribers of an event bus.
    /// </summary>
    public class ListSubscribersRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property EventBusArn.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 1011)]
        public string EventBusArn { get; set; }

        /// <summary>
        /// Only null counts as unset; an empty string reports as set.
        /// </summary>
        internal bool IsSetEventBusArn() { return this.EventBusArn != null; }

        /// <summary>
        /// Gets and sets the property MaxResults.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 100)]
        public int? MaxResults { get; set; }

        /// <summary>
        /// Nullable so that leaving MaxResults out is distinct from any value; the attribute bounds
        /// it to 1 through 100.
        /// </summary>
        internal bool IsSetMaxResults() { return this.MaxResults.HasValue; }

        /// <summary>
        /// Gets and sets the property NamePrefix.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 256)]
        public string NamePrefix { get; set; }

        internal bool IsSetNamePrefix() { return this.NamePrefix != null; }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 4096)]
        public string NextToken { get; set; }

        /// <summary>
        /// The paginator overwrites this on every page, so a value set here is only the starting
        /// point.
        /// </summary>
        internal bool IsSetNextToken() { return this.NextToken != null; }
    }
}
