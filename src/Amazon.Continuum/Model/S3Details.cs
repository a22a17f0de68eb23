using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The S3 details of an integration.
    /// </summary>
    public partial class S3Details
    {
    }
}
