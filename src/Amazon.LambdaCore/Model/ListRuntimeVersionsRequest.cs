using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

#pragma warning disable CS0168

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the ListRuntimeVersions operation.
    /// Lists runtime versions for a provided runtime.
    /// 
    ///  
    /// <para>
    /// If the response is paginated, call this operation again with NextToken to get the
    /// next chunk of results.
    /// </para>
    /// </summary>
    public class ListRuntimeVersionsRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of results to retrieve. Use this field with NextToken to paginate
        /// results.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }
        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Zero still counts as set, because the 1 to 100 range in the attribute is not
            // enforced here.
            return this.MaxResults.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// The marker for which page of results to retrieve.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Only null means unset; an empty string counts as set and is sent.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name or ARN of the runtime for which to list available versions.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // Required, with 2 to 2048 characters per the attribute. This check looks only at
            // null, so an empty string passes.
            return this.RuntimeName != null;
        }

    }
}
