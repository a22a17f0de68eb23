using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The S3 details of an integration. No file names its members, so it has none.
    /// </summary>
    public partial class S3Details
    {
    }
}
