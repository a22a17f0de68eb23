using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// Container for the parameters to the ListFailureModeAssessments operation.
    /// </summary>
    public partial class ListFailureModeAssessmentsRequest : AmazonResiliencehubv2Request
    {
        /// <summary>
        /// Gets and sets the property AssessmentStatuses.
        /// <para>
        /// The statuses of the assessments to list.
        /// </para>
        /// </summary>
        public List<string> AssessmentStatuses { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if AssessmentStatuses property is set
        internal bool IsSetAssessmentStatuses()
        {
            return this.AssessmentStatuses != null && (this.AssessmentStatuses.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property EndedBefore.
        /// <para>
        /// Lists the assessments that ended before this time.
        /// </para>
        /// </summary>
        public DateTime? EndedBefore { get; set; }

        // Check to see if EndedBefore property is set
        internal bool IsSetEndedBefore()
        {
            return this.EndedBefore.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MaxResults.
        /// <para>
        /// The most results to return in one page.
        /// </para>
        /// </summary>
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the page to return.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property ServiceArn.
        /// <para>
        /// The ARN of the service.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ServiceArn { get; set; }

        // Check to see if ServiceArn property is set
        internal bool IsSetServiceArn()
        {
            return this.ServiceArn != null;
        }

        /// <summary>
        /// Gets and sets the property SortBy.
        /// <para>
        /// The field to sort the assessments by.
        /// </para>
        /// </summary>
        public string SortBy { get; set; }

        // Check to see if SortBy property is set
        internal bool IsSetSortBy()
        {
            return this.SortBy != null;
        }

        /// <summary>
        /// Gets and sets the property SortOrder.
        /// <para>
        /// The order to sort the assessments in.
        /// </para>
        /// </summary>
        public string SortOrder { get; set; }

        // Check to see if SortOrder property is set
        internal bool IsSetSortOrder()
        {
            return this.SortOrder != null;
        }

        /// <summary>
        /// Gets and sets the property StartedAfter.
        /// <para>
        /// Lists the assessments that started after this time.
        /// </para>
        /// </summary>
        public DateTime? StartedAfter { get; set; }

        // Check to see if StartedAfter property is set
        internal bool IsSetStartedAfter()
        {
            return this.StartedAfter.HasValue;
        }
    }
}
