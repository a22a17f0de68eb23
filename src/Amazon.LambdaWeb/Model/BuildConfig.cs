using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// The build configuration of a revision.
    /// </summary>
    public partial class BuildConfig
    {
    }
}
