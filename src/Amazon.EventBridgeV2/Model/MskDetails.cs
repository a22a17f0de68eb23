using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Information about the Amazon MSK cluster and its VPC connection.
    /// </summary>
    public class MskDetails
    {
        /// <summary>
        /// Gets and sets the property ConnectivityState.
        /// </summary>
        public ConnectivityState ConnectivityState { get; set; }

        /// <summary>
        /// Null means no connectivity state has been set.
        /// </summary>
        internal bool IsSetConnectivityState() { return this.ConnectivityState != null; }

        /// <summary>
        /// Gets and sets the property StateReason.
        /// </summary>
        [BELLATIAProperty(Min = 0, Max = 1000)]
        public string StateReason { get; set; }

        /// <summary>
        /// StateReason allows zero length, so an empty string is valid and counts as set; only null
        /// is unset.
        /// </summary>
        internal bool IsSetStateReason() { return this.StateReason != null; }

        /// <summary>
        /// Gets and sets the property VpcConnectionArn.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 1011)]
        public string VpcConnectionArn { get; set; }

        /// <summary>
        /// When present, the VPC connection ARN is 1 to 1011 characters.
        /// </summary>
        internal bool IsSetVpcConnectionArn() { return this.VpcConnectionArn != null; }
    }
}
