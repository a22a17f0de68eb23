using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Response to the UpdateMemory operation.
    /// </summary>
    public class UpdateMemoryResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Memory.
        /// <para>
        /// The updated memory.
        /// </para>
        /// </summary>
        public Memory Memory { get; set; }

        // Check to see if Memory property is set
        internal bool IsSetMemory()
        {
            return this.Memory != null;
        }
    }
}
