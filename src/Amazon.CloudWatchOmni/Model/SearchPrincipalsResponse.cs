using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    ///<summary>
    /// SearchPrincipals Response
    /// <para>
    /// Response containing matching principals from the identity provider
    /// </para>
    /// </summary>
    public partial class SearchPrincipalsResponse : AmazonWebServiceResponse 
    {
        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// <para>Pagination token for retrieving additional results, if available</para>
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Only null counts as unset here. The paginator also treats an empty string as the
            // last page.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Results. 
        /// <para>
        /// <para>List of matching principals from the identity provider</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<PrincipalSearchResult> Results { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PrincipalSearchResult>() : null;

        // Check to see if Results property is set
        internal bool IsSetResults()
        {
            // With InitializeCollections on, an empty list counts as unset, the same as null. With
            // it off, any non-null list counts as set, including an empty one.
            return this.Results != null && (this.Results.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
