using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateRuntimeVersion operation.
    /// Update release notes for a runtime version.
    /// </summary>
    public partial class UpdateRuntimeVersionRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The runtime version name. For runtimes created by the service, this is the date in
        /// the format <c>YYYY.MM.DD.NN</c> (for example, <c>2026.04.30.00</c>).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }
        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // A name in the YYYY.MM.DD.NN form is 13 characters long, well inside the 1 to 128
            // range.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseNotes. 
        /// <para>
        /// The updated release notes for the version, supporting Markdown formatting.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ReleaseNotes { get; set; }
        // Check to see if ReleaseNotes property is set
        internal bool IsSetReleaseNotes()
        {
            // ReleaseNotes is Required but has no length bounds. An empty string therefore counts
            // as set.
            return this.ReleaseNotes != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime that contains the version to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName needs 2 to 2048 characters, while Name needs only 1 to 128.
            return this.RuntimeName != null;
        }
    }
}
