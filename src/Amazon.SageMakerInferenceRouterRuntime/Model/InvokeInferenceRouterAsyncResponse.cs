using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// This is the response object from the InvokeInferenceRouterAsync operation.
    /// </summary>
    public class InvokeInferenceRouterAsyncResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property FailureLocation. 
        /// <para>
        /// The location where the async request failure output is stored.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string FailureLocation { get; set; }
        // Check to see if FailureLocation property is set
        internal bool IsSetFailureLocation()
        {
            // Null when the reply carries no failure location.
            return this.FailureLocation != null;
        }

        /// <summary>
        /// Gets and sets the property InferenceId. 
        /// <para>
        /// Identifier for an inference request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string InferenceId { get; set; }
        // Check to see if InferenceId property is set
        internal bool IsSetInferenceId()
        {
            // Null when the reply has no identifier. Its limit is 1024 characters, wider than the
            // 64 allowed on the request.
            return this.InferenceId != null;
        }

        /// <summary>
        /// Gets and sets the property OutputLocation. 
        /// <para>
        /// The location where the async request response is stored.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string OutputLocation { get; set; }
        // Check to see if OutputLocation property is set
        internal bool IsSetOutputLocation()
        {
            // Location where the result will be written; the inference output itself is not in
            // this reply.
            return this.OutputLocation != null;
        }
    }
}
