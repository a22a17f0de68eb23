using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Response to the UntagResource operation.
    /// </summary>
    public class UntagResourceResponse : AmazonWebServiceResponse
    {
    }
}
