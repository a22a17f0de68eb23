using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Metadata for evaluation evidence.
    /// </summary>
    public partial class FindingEvidence
    {
        /// <summary>
        /// Gets and sets the property File. 
        /// <para>
        /// Source code file containing the evidence.
        /// </para>
        /// </summary>
        public string File { get; set; }

        // Check to see if File property is set
        internal bool IsSetFile()
        {
            // Only null means unset; an empty File counts as set.
            return this.File != null;
        }

        /// <summary>
        /// Gets and sets the property Line. 
        /// <para>
        /// Line number in the source code file containing the evidence.
        /// </para>
        /// </summary>
        public int? Line { get; set; }

        // Check to see if Line property is set
        internal bool IsSetLine()
        {
            // A nullable int keeps "absent" apart from a real line value of zero.
            return this.Line != null;
        }

        /// <summary>
        /// Gets and sets the property Snippet. 
        /// <para>
        /// Code snippet containing the evidence.
        /// </para>
        /// </summary>
        public string Snippet { get; set; }

        // Check to see if Snippet property is set
        internal bool IsSetSnippet()
        {
            // Only null means unset; an empty Snippet counts as set.
            return this.Snippet != null;
        }

    }
}
