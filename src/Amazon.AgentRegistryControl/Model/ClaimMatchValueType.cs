using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The value or values a claim is matched against.
    /// </summary>
    public partial class ClaimMatchValueType
    {
        /// <summary>
        /// Gets and sets the property MatchValueString.
        /// <para>
        /// A single value the claim must match.
        /// </para>
        /// </summary>
        public string MatchValueString { get; set; }

        // Check to see if MatchValueString property is set
        internal bool IsSetMatchValueString()
        {
            return this.MatchValueString != null;
        }

        /// <summary>
        /// Gets and sets the property MatchValueStringList.
        /// <para>
        /// The values the claim may match.
        /// </para>
        /// </summary>
        public List<string> MatchValueStringList { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if MatchValueStringList property is set
        internal bool IsSetMatchValueStringList()
        {
            return this.MatchValueStringList != null && (this.MatchValueStringList.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
