using System.IO;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SagemakerJobRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the Sample operation.
    /// SageMaker Forge client to sample responses from a job.
    /// </summary>
    public class SampleResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Body. 
        /// <para>
        /// The stream of sampled responses
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public System.IO.MemoryStream Body { get; set; }

        // Check to see if Body property is set
        internal bool IsSetBody()
        {
            // Null when the service returned an empty body, because the unmarshaller assigns Body
            // only when the copied stream holds at least one byte.
            return this.Body != null;
        }

        /// <summary>
        /// Gets and sets the property ContentType. 
        /// <para>
        /// MIME type of the sampled responses
        /// </para>
        /// </summary>
        public string ContentType { get; set; }

        // Check to see if ContentType property is set
        internal bool IsSetContentType()
        {
            // Null when the response carried no Content-Type header.
            return this.ContentType != null;
        }

    }
}
