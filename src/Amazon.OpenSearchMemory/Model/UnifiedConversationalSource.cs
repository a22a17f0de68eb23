using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// The source of a conversational payload.
    /// </summary>
    public class UnifiedConversationalSource
    {
        /// <summary>
        /// Gets and sets the property Object.
        /// <para>
        /// The conversation, as an object.
        /// </para>
        /// </summary>
        public UnifiedConversationalObject Object { get; set; }

        // Check to see if Object property is set
        internal bool IsSetObject()
        {
            return this.Object != null;
        }
    }
}
