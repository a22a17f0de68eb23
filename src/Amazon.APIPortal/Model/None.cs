using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Selects no authorization; carries no data.
    /// </summary>
    public partial class None
    {
    }
}
