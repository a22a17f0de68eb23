using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The details of a WAF API security event.
    /// </summary>
    public partial class WafApiSecurityEventDetail
    {
    }
}
