using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// The source of structured data.
    /// </summary>
    public class StructuredDataSource
    {
        /// <summary>
        /// Gets and sets the property Json.
        /// <para>
        /// The data, as a JSON document.
        /// </para>
        /// </summary>
        public Amazon.Runtime.Documents.Document Json { get; set; }

        // Check to see if Json property is set
        internal bool IsSetJson()
        {
            return !this.Json.IsNull();
        }
    }
}
