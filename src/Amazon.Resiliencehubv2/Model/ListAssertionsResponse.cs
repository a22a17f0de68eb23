using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// This is the response object from the ListAssertions operation.
    /// </summary>
    public partial class ListAssertionsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Assertions.
        /// <para>
        /// The assertions.
        /// </para>
        /// </summary>
        public List<Assertion> Assertions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Assertion>() : null;

        // Check to see if Assertions property is set
        internal bool IsSetAssertions()
        {
            return this.Assertions != null && (this.Assertions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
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
