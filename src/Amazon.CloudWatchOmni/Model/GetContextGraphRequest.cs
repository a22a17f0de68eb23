using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetContextGraph operation.
    /// </summary>
    public partial class GetContextGraphRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// A token to specify where to start paginating: the NextToken of the previous response.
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
