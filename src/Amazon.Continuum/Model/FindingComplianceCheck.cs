using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Metadata for a compliance check.
    /// </summary>
    public partial class FindingComplianceCheck
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// Details about the compliance check used for standardized compliance result checking.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Only null means unset; an empty Description counts as set.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the compliance check used to evaluate the source code.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Only null means unset; an empty Name counts as set.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Uid. 
        /// <para>
        /// The unique identifier of the compliance check used to evaluate the source code.
        /// </para>
        /// </summary>
        public string Uid { get; set; }

        // Check to see if Uid property is set
        internal bool IsSetUid()
        {
            // Only null means unset; an empty Uid counts as set.
            return this.Uid != null;
        }

    }
}
