using System;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Version information and distribution location for a runtime.
    /// </summary>
    public partial class RuntimeVersionInfo
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN (Amazon Resource Name) of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // A null Arn counts as unset. An empty string counts as set, even though the
            // BELLATIAProperty range asks for 48 to 2048 characters.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Compatibility. 
        /// <para>
        /// Compatibility constraints for the managed instances capacity provider.
        /// </para>
        /// </summary>
        public Compatibility Compatibility { get; set; }
        // Check to see if Compatibility property is set
        internal bool IsSetCompatibility()
        {
            // Compatibility is tested against null, so only a missing object reads as unset. An
            // object whose members are all empty still counts as set.
            return this.Compatibility != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The date and time that the runtime version was created, in ISO 8601 format (<c>YYYY-MM-DDThh:mm:ss.sTZD</c>).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }
        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            // Created is kept as text, not a DateTime, so its ISO 8601 value is not parsed or
            // checked here. Any non-null string counts as set.
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time of the last update to the runtime version, in ISO 8601 format (<c>YYYY-MM-DDThh:mm:ss.sTZD</c>).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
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
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property PendingDeletionAt. 
        /// <para>
        /// The date and time the runtime version will be deleted, in ISO 8601 format (<c>YYYY-MM-DDThh:mm:ss.sTZD</c>).
        /// This field is present if the runtime version is in the <c>DepreciationPending</c> state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string PendingDeletionAt { get; set; }
        // Check to see if PendingDeletionAt property is set
        internal bool IsSetPendingDeletionAt()
        {
            // PendingDeletionAt is not marked Required and is present only while the version
            // awaits deletion. A null value is therefore the usual case for versions in any other
            // state.
            return this.PendingDeletionAt != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseNotes. 
        /// <para>
        /// Release notes for the runtime version (for example, changelogs).
        /// </para>
        /// </summary>
        public string ReleaseNotes { get; set; }
        // Check to see if ReleaseNotes property is set
        internal bool IsSetReleaseNotes()
        {
            // ReleaseNotes has no length bounds, so an empty string is set and within range.
            return this.ReleaseNotes != null;
        }

        /// <summary>
        /// Gets and sets the property ResolvedUri. 
        /// <para>
        /// The URI to the runtime interface client. Can be either an Amazon ECR (Amazon Elastic Container
        /// Registry) image digest URI or an Amazon S3 URI.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ResolvedUri { get; set; }
        // Check to see if ResolvedUri property is set
        internal bool IsSetResolvedUri()
        {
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
            // State is compared with null, so it is a reference type and not a C# enum. A missing
            // State reads as unset even though it is marked Required, because this check tests
            // presence only.
            return this.State != null;
        }
    }
}
