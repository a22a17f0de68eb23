using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Additional configuration settings for a destination in EventBridge.
    /// </summary>
    public class OnFailureConfiguration
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 1600)]
        public string Arn { get; set; }

        /// <summary>
        /// Arn allows up to 1600 characters, more than the 1011 used for bus and resource ARNs
        /// here; null means unset.
        /// </summary>
        internal bool IsSetArn() { return this.Arn != null; }
    }
}
