using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// A revision of a web function.
    /// </summary>
    public partial class FunctionRevisionSummary
    {
    }
}
