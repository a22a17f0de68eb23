using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Configuration for an S3 bucket or subfolder source during analysis.
    /// </summary>
    public partial class EnvironmentS3IntegrationSource
    {
        /// <summary>
        /// Gets and sets the property CodePrefix. 
        /// <para>
        /// The S3 prefix for explicit source code (e.g., "code/"). There should be no leading
        /// "/" or trailing "/".
        /// </para>
        /// </summary>
        public string CodePrefix { get; set; }

        // Check to see if CodePrefix property is set
        internal bool IsSetCodePrefix()
        {
            // Only null means unset here; an empty CodePrefix still counts as set and is written
            // by the marshaller.
            return this.CodePrefix != null;
        }

        /// <summary>
        /// Gets and sets the property ContextPrefix. 
        /// <para>
        /// The S3 prefix for additional context (e.g., "code_context/"). There should be no
        /// leading "/" or trailing "/".
        /// </para>
        /// </summary>
        public string ContextPrefix { get; set; }

        // Check to see if ContextPrefix property is set
        internal bool IsSetContextPrefix()
        {
            // As with CodePrefix, only null keeps ContextPrefix out of the request; an empty
            // string is still written.
            return this.ContextPrefix != null;
        }

        /// <summary>
        /// Gets and sets the property IntegrationId. 
        /// <para>
        /// The unique identifier of the integration providing S3 bucket access.
        /// </para>
        /// </summary>
        public string IntegrationId { get; set; }

        // Check to see if IntegrationId property is set
        internal bool IsSetIntegrationId()
        {
            // Only null leaves integrationId out of the marshalled JSON.
            return this.IntegrationId != null;
        }

    }
}
