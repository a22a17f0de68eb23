using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Contains settings for the subscriber to set up the event source. Currently contains
    /// one field for the MSK configuration.
    /// </summary>
    public partial class SubscriberDetails
    {
        /// <summary>
        /// Gets and sets the property MskDetails. 
        /// <para>
        /// The MSK Cluster-specific configuration for the event source.
        /// </para>
        /// </summary>
        public MskDetails MskDetails { get; set; }

        // Check to see if MskDetails property is set
        internal bool IsSetMskDetails()
        {
            // MskDetails is the only field, so SubscriberDetails with it null carries no settings
            // at all.
            return this.MskDetails != null;
        }

    }
}
