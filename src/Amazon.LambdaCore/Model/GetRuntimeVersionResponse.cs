using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for GetRuntimeVersion operation
    /// </summary>
    public class GetRuntimeVersionResponse : AmazonWebServiceResponse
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
            // The version ARN has a 48 to 2048 limit, and this tests for null only.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Compatibility. 
        /// </summary>
        public Compatibility Compatibility { get; set; }

        // Check to see if Compatibility property is set
        internal bool IsSetCompatibility()
        {
            // Compatibility is optional, so null means the response omitted it.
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
            // Created is a timestamp string and is never parsed here.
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
            // LastModified is required like Created, and the two strings are not compared.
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
            // The version Name is 1 to 128 characters, and only null is unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property PendingDeletionAt. 
        /// <para>
        /// The timestamp when the runtime version is scheduled for deletion.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string PendingDeletionAt { get; set; }

        // Check to see if PendingDeletionAt property is set
        internal bool IsSetPendingDeletionAt()
        {
            // PendingDeletionAt is optional, so null means no deletion time was returned for this
            // version.
            return this.PendingDeletionAt != null;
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
            // With InitializeCollections on, an empty Platforms list reports false. With it off, a
            // null list reports false, but an assigned empty list reports true.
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
            // ReleaseNotes has no length attribute, so an empty string still counts as set.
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
            // ResolvedUri is required and has no length limits, so only null is unset.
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
