using System.IO;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// This is the response object from the InvokeInferenceRouter operation.
    /// </summary>
    public class InvokeInferenceRouterResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Body. 
        /// <para>
        /// Includes the inference provided by the model.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true, Max=6291456)]
        public MemoryStream Body { get; set; }
        // Check to see if Body property is set
        internal bool IsSetBody()
        {
            // Holds the raw inference bytes, up to 6291456 bytes; null if the reply had no body.
            return this.Body != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType. 
        /// <para>
        /// The MIME type of the inference in the response body.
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
        /// The custom attributes returned with the response.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true, Max=1024)]
        public string CustomAttributes { get; set; }
        // Check to see if CustomAttributes property is set
        internal bool IsSetCustomAttributes()
        {
            // Marked sensitive, like the request form, so it is kept out of logged output.
            return this.CustomAttributes != null;
        }

        /// <summary>
        /// Gets and sets the property InvokedProductionVariant. 
        /// <para>
        /// The production variant that handled the inference request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string InvokedProductionVariant { get; set; }
        // Check to see if InvokedProductionVariant property is set
        internal bool IsSetInvokedProductionVariant()
        {
            return this.InvokedProductionVariant != null;
        }

        /// <summary>
        /// Gets and sets the property InvokedRoutedResourceArn. 
        /// <para>
        /// The ARN of the routed resource that handled the inference request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string InvokedRoutedResourceArn { get; set; }
        // Check to see if InvokedRoutedResourceArn property is set
        internal bool IsSetInvokedRoutedResourceArn()
        {
            // Names the resource that actually served the call, which can differ from one call to
            // the next for the same routing target.
            return this.InvokedRoutedResourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property RoutingReason. 
        /// <para>
        /// The reason the request was routed to the selected instance.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1024)]
        public string RoutingReason { get; set; }
        // Check to see if RoutingReason property is set
        internal bool IsSetRoutingReason()
        {
            return this.RoutingReason != null;
        }
    }
}
