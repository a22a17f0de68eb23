using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Specifies the custom parameters for the execution of a Step Functions state machine,
    /// which is one possible target for an EventBridge rule.
    /// </summary>
    public partial class StepFunctionsParameters
    {
        /// <summary>
        /// Gets and sets the property InvocationTimeoutSeconds. 
        /// <para>
        /// Desired number of seconds for the targeted Step Functions statemachine to timeout.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=8192)]
        public string InvocationTimeoutSeconds { get; set; }

        // Check to see if InvocationTimeoutSeconds property is set
        internal bool IsSetInvocationTimeoutSeconds()
        {
            // The timeout is a string capped at 8192 characters. The seconds value itself is not
            // range-checked in this model.
            return this.InvocationTimeoutSeconds != null;
        }

        /// <summary>
        /// Gets and sets the property InvocationType. 
        /// <para>
        /// Specify how to invoke the Step Functions state machine.
        /// </para>
        /// </summary>
        public InvocationType InvocationType { get; set; }

        // Check to see if InvocationType property is set
        internal bool IsSetInvocationType()
        {
            // InvocationType is a reference type, so null is the unset state. No default
            // invocation mode is chosen in this class.
            return this.InvocationType != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// </summary>
        [BELLATIAProperty(Max=8192)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Name and TraceHeader carry only a length cap, and null leaves them unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property TraceHeader. 
        /// </summary>
        [BELLATIAProperty(Max=8192)]
        public string TraceHeader { get; set; }

        // Check to see if TraceHeader property is set
        internal bool IsSetTraceHeader()
        {
            return this.TraceHeader != null;
        }

    }
}
