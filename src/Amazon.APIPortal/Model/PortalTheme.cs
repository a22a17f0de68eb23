using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The theme of a portal.
    /// </summary>
    public partial class PortalTheme
    {
    }
}
