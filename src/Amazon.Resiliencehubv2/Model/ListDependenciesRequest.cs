using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// Container for the parameters to the ListDependencies operation.
    /// </summary>
    public partial class ListDependenciesRequest : AmazonResiliencehubv2Request
    {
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
        /// Gets and sets the property QueryRangeEndTime.
        /// <para>
        /// The end of the time range to query.
        /// </para>
        /// </summary>
        public DateTime? QueryRangeEndTime { get; set; }

        // Check to see if QueryRangeEndTime property is set
        internal bool IsSetQueryRangeEndTime()
        {
            return this.QueryRangeEndTime.HasValue;
        }

        /// <summary>
        /// Gets and sets the property QueryRangeGranularity.
        /// <para>
        /// The granularity of the time range to query.
        /// </para>
        /// </summary>
        public string QueryRangeGranularity { get; set; }

        // Check to see if QueryRangeGranularity property is set
        internal bool IsSetQueryRangeGranularity()
        {
            return this.QueryRangeGranularity != null;
        }

        /// <summary>
        /// Gets and sets the property QueryRangeStartTime.
        /// <para>
        /// The start of the time range to query.
        /// </para>
        /// </summary>
        public DateTime? QueryRangeStartTime { get; set; }

        // Check to see if QueryRangeStartTime property is set
        internal bool IsSetQueryRangeStartTime()
        {
            return this.QueryRangeStartTime.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ServiceArn.
        /// <para>
        /// The ARN of the service.
        /// </para>
        /// </summary>
        public string ServiceArn { get; set; }

        // Check to see if ServiceArn property is set
        internal bool IsSetServiceArn()
        {
            return this.ServiceArn != null;
        }
    }
}
