using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A value that carries no data; its presence alone selects an option.
    /// </summary>
    public partial class Unit
    {
    }
}
