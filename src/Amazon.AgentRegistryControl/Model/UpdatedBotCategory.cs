using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An update to a signature agent card's bot category.
    /// </summary>
    public partial class UpdatedBotCategory
    {
    }
}
