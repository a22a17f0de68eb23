using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// This is the response object from the DeleteFeedPolicy operation.
    /// </summary>
    public partial class DeleteFeedPolicyResponse : AmazonWebServiceResponse
    {
    }
}
