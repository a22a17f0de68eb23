using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// An error of a revision.
    /// </summary>
    public partial class RevisionError
    {
    }
}
