using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for CreateRuntimeVersion operation
    /// </summary>
    public class CreateRuntimeVersionResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // The version ARN has a 48 to 2048 limit, and this checks for null only.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Compatibility. 
        /// </summary>
        public Compatibility Compatibility { get; set; }

        // Check to see if Compatibility property is set
        internal bool IsSetCompatibility()
        {
            // Compatibility has no Required flag, so null means the response omitted it.
            return this.Compatibility != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The date and time when the runtime version was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }

        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            // Created is kept as a string and never parsed into a date.
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time when the runtime version was last modified.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }

        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // LastModified is a required string of 1 to 64 characters, with presence checked only.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // A version Name is 1 to 128 characters, and only null is unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Platforms. 
        /// <para>
        /// The supported platforms of the runtime version.
        /// </para>
        /// </summary>
        public List<Platform> Platforms { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Platform>() : null;

        // Check to see if Platforms property is set
        internal bool IsSetPlatforms()
        {
            // With InitializeCollections on, Platforms starts empty and an empty list reports
            // false. With it off, Platforms starts null, so any assigned list, even an empty one,
            // reports true.
            return this.Platforms != null && (this.Platforms.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ReleaseNotes. 
        /// <para>
        /// Information about what the runtime version controls or implements. Maximum length
        /// is 500 characters.
        /// </para>
        /// </summary>
        public string ReleaseNotes { get; set; }

        // Check to see if ReleaseNotes property is set
        internal bool IsSetReleaseNotes()
        {
            // ReleaseNotes carries no length attribute, so any non-null string counts as set.
            return this.ReleaseNotes != null;
        }

        /// <summary>
        /// Gets and sets the property ResolvedUri. 
        /// <para>
        /// The URI of the resolved container image contents.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ResolvedUri { get; set; }

        // Check to see if ResolvedUri property is set
        internal bool IsSetResolvedUri()
        {
            // ResolvedUri is separate from the ImageUri sent on the request, and it is required
            // with no length limits.
            return this.ResolvedUri != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RuntimeVersionState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // State is a required reference type, and it reports unset only while it is null.
            return this.State != null;
        }
    }
}
