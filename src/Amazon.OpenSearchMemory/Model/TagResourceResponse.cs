using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Response to the TagResource operation.
    /// </summary>
    public class TagResourceResponse : AmazonWebServiceResponse
    {
    }
}
