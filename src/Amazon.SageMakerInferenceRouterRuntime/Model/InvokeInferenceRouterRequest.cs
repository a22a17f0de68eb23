using System.IO;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the InvokeInferenceRouter operation.
    /// </summary>
    public class InvokeInferenceRouterRequest : AmazonSageMakerInferenceRouterRuntimeRequest
    {
        /// <summary>
        /// Gets and sets the property Accept. 
        /// <para>
        /// The desired MIME type of the inference in the response.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string Accept { get; set; }
        // Check to see if Accept property is set
        internal bool IsSetAccept()
        {
            return this.Accept != null;
        }

        /// <summary>
        /// Gets and sets the property Body. 
        /// <para>
        /// Provides additional data to be used for inference.
        /// </para>
        ///  <para>
        /// Required maximum body size is 6MB.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true, Max=6291456)]
        public MemoryStream Body { get; set; }
        // Check to see if Body property is set
        internal bool IsSetBody()
        {
            // Required, up to 6291456 bytes, which is 6 × 1024 × 1024 (6 MiB). A null stream
            // counts as unset.
            return this.Body != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType. 
        /// <para>
        /// The MIME type of the input data in the request body.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string ContentType { get; set; }
        // Check to see if ContentType property is set
        internal bool IsSetContentType()
        {
            return this.ContentType != null;
        }

        /// <summary>
        /// Gets and sets the property CustomAttributes. 
        /// <para>
        /// Provides additional custom information about a consumer request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true, Max=1024)]
        public string CustomAttributes { get; set; }
        // Check to see if CustomAttributes property is set
        internal bool IsSetCustomAttributes()
        {
            return this.CustomAttributes != null;
        }

        /// <summary>
        /// Gets and sets the property InferenceId. 
        /// <para>
        /// The unique identifier for the inference request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string InferenceId { get; set; }
        // Check to see if InferenceId property is set
        internal bool IsSetInferenceId()
        {
            return this.InferenceId != null;
        }

        /// <summary>
        /// Gets and sets the property InferenceRouterName. 
        /// <para>
        /// The name of the inference router to invoke for the request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=63)]
        public string InferenceRouterName { get; set; }
        // Check to see if InferenceRouterName property is set
        internal bool IsSetInferenceRouterName()
        {
            return this.InferenceRouterName != null;
        }

        /// <summary>
        /// Gets and sets the property PrefixAwareId. 
        /// <para>
        /// The prefix-aware request id for the request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string PrefixAwareId { get; set; }
        // Check to see if PrefixAwareId property is set
        internal bool IsSetPrefixAwareId()
        {
            // Optional; when set it must be 1 to 64 characters, and null omits it.
            return this.PrefixAwareId != null;
        }

        /// <summary>
        /// Gets and sets the property RoutingTargetName. 
        /// <para>
        /// The routing target name for the request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=63)]
        public string RoutingTargetName { get; set; }
        // Check to see if RoutingTargetName property is set
        internal bool IsSetRoutingTargetName()
        {
            return this.RoutingTargetName != null;
        }

    }
}
