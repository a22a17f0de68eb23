using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// One datum of a forward or forward-backward pass.
    /// </summary>
    public partial class Datum
    {
    }
}
