using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the ListAccessGrants operation.
    /// </summary>
    public class ListAccessGrantsRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property DomainId. 
        /// <para>
        /// The ID of the Omni domain containing the Access Profile.
        /// </para>
        /// </summary>
        public string DomainId { get; set; }
        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            // A null DomainId counts as unset and is left out of the request; an empty string
            // still counts as set.
            return this.DomainId != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of results to return in a single call.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=100)]
        public int? MaxResults { get; set; }
        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Only a non-null MaxResults is sent, so leaving it null lets the service choose the
            // page size; values outside 1 to 100 fall outside the declared range.
            return this.MaxResults.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// A token to specify where to start paginating. The value is taken from the <c>nextToken</c> field
        /// of the <c>ListAccessGrantsResponse</c>.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // A null token means the listing starts at the first page; the token must come
            // unchanged from a previous response.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Permission.
        /// </summary>
        public AccessGrantPermission Permission { get; set; }
        // Check to see if Permission property is set
        internal bool IsSetPermission()
        {
            // Permission is a reference type, so null means no permission filter is sent.
            return this.Permission != null;
        }

        /// <summary>
        /// Gets and sets the property PrincipalId. 
        /// <para>
        /// The current identity provider identifies the user or group.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string PrincipalId { get; set; }
        // Check to see if PrincipalId property is set
        internal bool IsSetPrincipalId()
        {
            // PrincipalId is an optional filter; when set it must be 1 to 2048 characters.
            return this.PrincipalId != null;
        }

        /// <summary>
        /// Gets and sets the property PrincipalType.
        /// </summary>
        public AccessGrantPrincipalType PrincipalType { get; set; }
        // Check to see if PrincipalType property is set
        internal bool IsSetPrincipalType()
        {
            // A null PrincipalType means results are not narrowed by principal type.
            return this.PrincipalType != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The ID of the Space containing the Access Profile.
        /// </para>
        /// </summary>
        public string SpaceId { get; set; }
        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId is optional here, unlike the other list requests, where it is marked
            // Required.
            return this.SpaceId != null;
        }
    }
}
