using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The parameters to use when using a universal target.
    /// </summary>
    public partial class UniversalTargetParameters
    {
        /// <summary>
        /// Gets and sets the property Input. 
        /// <para>
        /// The input to pass to the universal target. This is a JSON object that EventBridge
        /// sends to the target as the detail object. Transformation is not allowed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=262144)]
        public string Input { get; set; }

        // Check to see if Input property is set
        internal bool IsSetInput()
        {
            // Required JSON text of up to 262144 characters (256 × 1024). It is passed as the
            // detail object without transformation.
            return this.Input != null;
        }

        /// <summary>
        /// Gets and sets the property InvocationTimeoutSeconds. 
        /// <para>
        /// The maximum allowed duration of the connection from EventBridge to the target, in
        /// seconds.
        /// </para>
        /// </summary>
        public string InvocationTimeoutSeconds { get; set; }

        // Check to see if InvocationTimeoutSeconds property is set
        internal bool IsSetInvocationTimeoutSeconds()
        {
            // Unlike the Step Functions timeout, this string has no declared length cap. Null
            // reads as unset.
            return this.InvocationTimeoutSeconds != null;
        }

    }
}
