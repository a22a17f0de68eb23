/*
 * Holds the ListRuntimeAliases parameters, with IsSet helpers that tell an unset (null) value
 * apart from a supplied one.
 */
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the ListRuntimeAliases operation.
    /// </summary>
    public class ListRuntimeAliasesRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// The attribute bounds page size to 1 through 100, and only null counts as unset, so 0
        /// still reports as set.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 100)]
        public int? MaxResults { get; set; }

        internal bool IsSetMaxResults()
        {
            return this.MaxResults != null;
        }

        public string NextToken { get; set; }

        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }

        /// <summary>
        /// This is required, and the attribute gives its length as 2 to 2048.
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 2, Max = 2048)]
        public string RuntimeName { get; set; }

        internal bool IsSetRuntimeName()
        {
            return this.RuntimeName != null;
        }
    }
}
