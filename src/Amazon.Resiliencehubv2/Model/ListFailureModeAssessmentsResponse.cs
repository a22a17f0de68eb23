using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// This is the response object from the ListFailureModeAssessments operation.
    /// </summary>
    public partial class ListFailureModeAssessmentsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AssessmentSummaries.
        /// <para>
        /// The assessments.
        /// </para>
        /// </summary>
        public List<AssessmentSummary> AssessmentSummaries { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AssessmentSummary>() : null;

        // Check to see if AssessmentSummaries property is set
        internal bool IsSetAssessmentSummaries()
        {
            return this.AssessmentSummaries != null && (this.AssessmentSummaries.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page, if any.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
