using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// A finding&apos;s resource.
    /// </summary>
    public partial class FindingResource
    {
        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the resource.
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
        /// Gets and sets the property Region. 
        /// <para>
        /// The region of the resource.
        /// </para>
        /// </summary>
        public string Region { get; set; }

        // Check to see if Region property is set
        internal bool IsSetRegion()
        {
            // Only null means unset; an empty Region counts as set.
            return this.Region != null;
        }

        /// <summary>
        /// Gets and sets the property Type. 
        /// <para>
        /// The type of the resource.
        /// </para>
        /// </summary>
        public string Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            // Only null means unset; an empty Type counts as set.
            return this.Type != null;
        }

        /// <summary>
        /// Gets and sets the property Uid. 
        /// <para>
        /// The unique identifier of the resource.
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
