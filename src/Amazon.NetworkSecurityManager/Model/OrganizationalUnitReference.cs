using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A reference to an organizational unit in an admin scope selection.
    /// </summary>
    public partial class OrganizationalUnitReference
    {
    }
}
