using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The result of a sampling operation.
    /// </summary>
    public partial class SampleOperationResult
    {
    }
}
