using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SagemakerJobRuntime.Model
{
    /// <summary>
    /// This is the response object from the CompleteRollout operation.
    /// </summary>
    public partial class CompleteRolloutResponse : AmazonWebServiceResponse
    {
    }
}
