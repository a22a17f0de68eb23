using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A summary of a memory.
    /// </summary>
    public class MemoryListSummary
    {
    }
}
