using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The tokens a training operation used.
    /// </summary>
    public partial class TrainingTokenUsage
    {
    }
}
