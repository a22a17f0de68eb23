using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// This is the response object from the UpdatePublisherAssociationApprovalStatus operation.
    /// </summary>
    public partial class UpdatePublisherAssociationApprovalStatusResponse : AmazonWebServiceResponse
    {
    }
}
