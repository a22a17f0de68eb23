using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Location of a finding in source code.
    /// </summary>
    public partial class FindingLocation
    {
        /// <summary>
        /// Gets and sets the property EndLine. 
        /// <para>
        /// Ending line of location of finding in source code.
        /// </para>
        /// </summary>
        public int? EndLine { get; set; }

        // Check to see if EndLine property is set
        internal bool IsSetEndLine()
        {
            // EndLine is nullable, so a missing value differs from zero.
            return this.EndLine != null;
        }

        /// <summary>
        /// Gets and sets the property FilePath. 
        /// <para>
        /// File path of location of finding in source code.
        /// </para>
        /// </summary>
        public string FilePath { get; set; }

        // Check to see if FilePath property is set
        internal bool IsSetFilePath()
        {
            // Only null means unset; an empty FilePath counts as set.
            return this.FilePath != null;
        }

        /// <summary>
        /// Gets and sets the property StartLine. 
        /// <para>
        /// Starting line of location of finding in source code.
        /// </para>
        /// </summary>
        public int? StartLine { get; set; }

        // Check to see if StartLine property is set
        internal bool IsSetStartLine()
        {
            // StartLine is nullable, so a missing value differs from zero.
            return this.StartLine != null;
        }

    }
}
