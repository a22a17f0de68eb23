/*
 * Holds the ListRuntimes parameters. Unlike the alias listing, it takes no runtime name.
 */
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the ListRuntimes operation.
    /// </summary>
    public class ListRuntimesRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// The attribute bounds page size to 1 through 100, and null makes IsSetMaxResults report
        /// false.
        /// </summary>
        [BELLATIAProperty(Min = 1, Max = 100)]
        public int? MaxResults { get; set; }

        internal bool IsSetMaxResults()
        {
            return this.MaxResults != null;
        }

        public string NextToken { get; set; }

        /// <summary>
        /// An empty string still counts as set here, though the paginator stops on an empty token.
        /// </summary>
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
