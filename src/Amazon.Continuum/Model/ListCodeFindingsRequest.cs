using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListCodeFindings operation.
    /// </summary>
    public partial class ListCodeFindingsRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property EnvironmentId.
        /// <para>
        /// The unique identifier of the environment whose findings are listed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string EnvironmentId { get; set; }

        // Check to see if EnvironmentId property is set
        internal bool IsSetEnvironmentId()
        {
            return this.EnvironmentId != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults.
        /// <para>
        /// The maximum number of findings to return per page.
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
        /// The token for the next page of results.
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
