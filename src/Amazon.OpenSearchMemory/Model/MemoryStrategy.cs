using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A memory strategy of a space.
    /// </summary>
    public class MemoryStrategy
    {
    }
}
