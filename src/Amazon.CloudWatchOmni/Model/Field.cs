using System.Collections.Generic;

using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A field in a resource schema, optionally containing children for complex types
    /// </summary>
    public class Field
    {
        /// <summary>
        /// With InitializeCollections on, Children starts as an empty list, so an empty list reads
        /// as unset. With it off, an empty list the caller assigned counts as set.
        /// </summary>
        internal bool IsSetChildren()
        {
            return this.Children != null && (this.Children.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the field
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Only null counts as unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property Children. 
        /// <para>
        /// Child fields for complex types (record/list)
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=1000)]
        public List<Field> Children { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Field>() : default;
    }
}
