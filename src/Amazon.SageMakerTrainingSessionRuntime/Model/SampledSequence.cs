using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// A sampled sequence.
    /// </summary>
    public partial class SampledSequence
    {
    }
}
