using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// A reference to a question set.
    /// </summary>
    public partial class QuestionSetReference
    {
    }
}
