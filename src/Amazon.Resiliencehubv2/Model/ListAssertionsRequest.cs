using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// Container for the parameters to the ListAssertions operation.
    /// </summary>
    public partial class ListAssertionsRequest : AmazonResiliencehubv2Request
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
        /// Gets and sets the property Source.
        /// <para>
        /// The source of the assertions to list.
        /// </para>
        /// </summary>
        public string Source { get; set; }

        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            return this.Source != null;
        }
    }
}
