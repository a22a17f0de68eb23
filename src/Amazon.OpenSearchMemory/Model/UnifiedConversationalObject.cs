using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A conversation given as its messages.
    /// </summary>
    public class UnifiedConversationalObject
    {
        /// <summary>
        /// Gets and sets the property Messages.
        /// <para>
        /// The messages of the conversation, in order.
        /// </para>
        /// </summary>
        public List<Message> Messages { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Message>() : null;

        // Check to see if Messages property is set
        internal bool IsSetMessages()
        {
            return this.Messages != null && (this.Messages.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
