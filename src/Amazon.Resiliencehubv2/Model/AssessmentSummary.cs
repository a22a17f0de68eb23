using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// A summary of a failure mode assessment.
    /// </summary>
    public partial class AssessmentSummary
    {
    }
}
