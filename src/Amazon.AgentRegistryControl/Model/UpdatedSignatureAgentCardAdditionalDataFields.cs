using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The fields of an update to a signature agent card descriptor's additional data.
    /// </summary>
    public partial class UpdatedSignatureAgentCardAdditionalDataFields
    {
        /// <summary>
        /// Gets and sets the property Category.
        /// <para>
        /// The update to the bot category.
        /// </para>
        /// </summary>
        public UpdatedBotCategory Category { get; set; }

        // Check to see if Category property is set
        internal bool IsSetCategory()
        {
            return this.Category != null;
        }
    }
}
