using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The log probability of a token.
    /// </summary>
    public partial class TokenLogprob
    {
    }
}
