using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A payload of structured data.
    /// </summary>
    public class StructuredDataPayload
    {
        /// <summary>
        /// Gets and sets the property Source.
        /// <para>
        /// Where the structured data comes from.
        /// </para>
        /// </summary>
        public StructuredDataSource Source { get; set; }

        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            return this.Source != null;
        }
    }
}
