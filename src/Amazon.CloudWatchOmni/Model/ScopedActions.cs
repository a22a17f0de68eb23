using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Defines actions and resources with optional context conditions.
    /// </summary>
    public partial class ScopedActions
    {
        // Check to see if Actions property is set
        internal bool IsSetActions()
        {
            // Same rule as the other collections. With initialization on, the empty default list
            // reads as unset, even though Actions is required with one to fifty entries.
            return this.Actions != null && (this.Actions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        // Check to see if ContextConditions property is set
        internal bool IsSetContextConditions()
        {
            // Only the outer dictionary is counted. A key mapped to an empty or null value list
            // still makes the property set. For example, one key with an empty list gives a Count
            // of 1 and reports as set.
            return this.ContextConditions != null && (this.ContextConditions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        // Check to see if Resources property is set
        internal bool IsSetResources()
        {
            // Each ResourceScope entry counts toward Count whatever it holds. The ten-entry cap is
            // not checked.
            return this.Resources != null && (this.Resources.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Actions. 
        /// <para>
        /// The list of actions.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=50)]
        public List<string> Actions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        /// <summary>
        /// Gets and sets the property ContextConditions. 
        /// <para>
        /// Optional global condition context keys and their allowed values. The IAM user, assumed
        /// role, or Amazon Web Services service must satisfy at least one of these conditions
        /// to invoke the action. They must specify exactly once per Condition.
        /// </para>
        ///  
        /// <para>
        /// In the scope of a single Condition object, the policy evaluates to true if any one
        /// of the context key condition evaluates to true. The policy evaluates to true only
        /// if–for each context key declared (exactly once per Condition)–at least one of the
        /// values matches the value in the request context.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=10)]
        public Dictionary<string, List<string>> ContextConditions { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, List<string>>() : null;

        /// <summary>
        /// Gets and sets the property Resources. 
        /// <para>
        /// The list of resources with optional row scope constraints.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Max=10)]
        public List<ResourceScope> Resources { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ResourceScope>() : null;

    }
}
