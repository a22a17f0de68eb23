using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A conversational payload.
    /// </summary>
    public class UnifiedConversational
    {
        /// <summary>
        /// Gets and sets the property Source.
        /// <para>
        /// Where the conversation comes from.
        /// </para>
        /// </summary>
        public UnifiedConversationalSource Source { get; set; }

        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            return this.Source != null;
        }
    }
}
