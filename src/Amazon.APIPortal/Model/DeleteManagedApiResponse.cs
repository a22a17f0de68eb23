using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// This is the response object from the DeleteManagedApi operation.
    /// </summary>
    public partial class DeleteManagedApiResponse : AmazonWebServiceResponse
    {
    }
}
