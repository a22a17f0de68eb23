using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the CreateRuntimeVersion operation.
    /// Creates a new runtime version by uploading a container image.
    /// </summary>
    public class CreateRuntimeVersionRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property DryRun. 
        /// <para>
        /// Validates the runtime version without creating it, if set to <code>true</code>.
        /// (Default: <code>false</code>)
        /// </para>
        /// </summary>
        public bool? DryRun { get; set; }

        // Check to see if DryRun property is set
        internal bool IsSetDryRun()
        {
            // DryRun is nullable, so an explicit false still reports as set. Only a null DryRun
            // leaves it unset.
            return this.DryRun.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ImageUri. 
        /// <para>
        /// The URI of the container image to use for the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ImageUri { get; set; }

        // Check to see if ImageUri property is set
        internal bool IsSetImageUri()
        {
            // ImageUri is required but has no length limits in its attribute, so any non-null
            // string passes.
            return this.ImageUri != null;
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
            // The version Name must be 1 to 128 characters, and that range is not enforced by this
            // check.
            return this.Name != null;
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
            // ReleaseNotes has no length attribute, so this checks presence only and an empty
            // string counts as set.
            return this.ReleaseNotes != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime or the runtime Amazon Resource Name (ARN).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }

        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName accepts a name or an ARN, bounded at 2 to 2048 characters, and only null
            // is unset.
            return this.RuntimeName != null;
        }

    }
}
