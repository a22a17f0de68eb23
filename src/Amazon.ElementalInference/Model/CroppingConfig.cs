using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// The cropping configuration.
    /// </summary>
    public partial class CroppingConfig
    {
        /// <summary>
        /// Gets and sets the property TemplateGroups.
        /// <para>
        /// The template groups of the cropping.
        /// </para>
        /// </summary>
        public List<TemplateGroup> TemplateGroups { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<TemplateGroup>() : null;

        // Check to see if TemplateGroups property is set
        internal bool IsSetTemplateGroups()
        {
            return this.TemplateGroups != null && (this.TemplateGroups.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
