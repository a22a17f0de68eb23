using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// This is the response object from the Sample operation.
    /// </summary>
    public partial class SampleTrainingSessionResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Body.
        /// <para>
        /// The sampled responses.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public System.IO.MemoryStream Body { get; set; }

        // Check to see if Body property is set
        internal bool IsSetBody()
        {
            return this.Body != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType.
        /// <para>
        /// MIME type of the sampled responses.
        /// </para>
        /// </summary>
        public string ContentType { get; set; }

        // Check to see if ContentType property is set
        internal bool IsSetContentType()
        {
            return this.ContentType != null;
        }
    }
}
