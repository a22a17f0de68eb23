using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerInferenceRouterRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the InvokeInferenceRouterAsync operation.
    /// </summary>
    public class InvokeInferenceRouterAsyncRequest : AmazonSageMakerInferenceRouterRuntimeRequest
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
            // A null value means unset and is left out of the request; an empty string counts as
            // set.
            return this.Accept != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType. 
        /// <para>
        /// The MIME type of the input data in the request.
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
        /// Gets and sets the property Filename. 
        /// <para>
        /// The name of the data file for the async request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string Filename { get; set; }
        // Check to see if Filename property is set
        internal bool IsSetFilename()
        {
            // Min=1 means an empty string is set but outside the allowed length, unlike null,
            // which is simply omitted.
            return this.Filename != null;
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
        /// The name of the inference router to invoke for the async request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=63)]
        public string InferenceRouterName { get; set; }
        // Check to see if InferenceRouterName property is set
        internal bool IsSetInferenceRouterName()
        {
            // Required, 1 to 63 characters; null leaves the request without a router name.
            return this.InferenceRouterName != null;
        }

        /// <summary>
        /// Gets and sets the property InputLocation. 
        /// <para>
        /// The location of the input data for the async request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1024)]
        public string InputLocation { get; set; }
        // Check to see if InputLocation property is set
        internal bool IsSetInputLocation()
        {
            // Required, 1 to 1024 characters; it points to the input data, which is not sent in
            // the body.
            return this.InputLocation != null;
        }

        /// <summary>
        /// Gets and sets the property InvocationTimeoutSeconds. 
        /// <para>
        /// The timeout in seconds for processing the inference request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=3600)]
        public int? InvocationTimeoutSeconds { get; set; }
        // Check to see if InvocationTimeoutSeconds property is set
        internal bool IsSetInvocationTimeoutSeconds()
        {
            // Nullable so that "not given" differs from zero; when set it must be between 1 and
            // 3600 seconds, which is up to one hour.
            return this.InvocationTimeoutSeconds.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property RequestTTLSeconds. 
        /// <para>
        /// The time-to-live (TTL) for the inference request in seconds.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=60, Max=21600)]
        public int? RequestTTLSeconds { get; set; }
        // Check to see if RequestTTLSeconds property is set
        internal bool IsSetRequestTTLSeconds()
        {
            // When set, it must be between 60 and 21600 seconds, which is 1 minute to 6 hours.
            // Leaving it null omits it entirely.
            return this.RequestTTLSeconds.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property RoutingTargetName. 
        /// <para>
        /// The routing target name for the async request.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=63)]
        public string RoutingTargetName { get; set; }
        // Check to see if RoutingTargetName property is set
        internal bool IsSetRoutingTargetName()
        {
            // Required together with InferenceRouterName; both are limited to 63 characters.
            return this.RoutingTargetName != null;
        }

        /// <summary>
        /// Gets and sets the property S3OutputPathExtension. 
        /// <para>
        /// The path extension appended to the S3 output location of the async request output
        /// object.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=512)]
        public string S3OutputPathExtension { get; set; }
        // Check to see if S3OutputPathExtension property is set
        internal bool IsSetS3OutputPathExtension()
        {
            return this.S3OutputPathExtension != null;
        }

    }
}
