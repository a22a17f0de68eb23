using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the response returned by the DeleteOmniDashboard operation, which has no output fields.
    /// </summary>
    public partial class DeleteOmniDashboardResponse : AmazonWebServiceResponse
    {
    }
}
