using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteOrganizationDiscoveryConfiguration operation.
    /// </summary>
    public partial class DeleteOrganizationDiscoveryConfigurationRequest : AmazonAPIPortalRequest
    {
    }
}
