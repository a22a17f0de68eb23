using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the ListAlerts operation.
    /// </summary>
    public class ListAlertsRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property FilterCriteria. 
        /// <para>
        /// Alert filter criteria limiting the alerts returned.
        /// </para>
        /// </summary>
        public AlertFilterCriteria FilterCriteria { get; set; }
        // Check to see if FilterCriteria property is set
        internal bool IsSetFilterCriteria()
        {
            // With a null FilterCriteria, the alerts are not filtered.
            return this.FilterCriteria != null;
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
            // Optional; when set it must be between 1 and 100.
            return this.MaxResults.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// A token to specify where to start paginating. The value is taken from the <c>nextToken</c> field
        /// of the <c>ListAlertsResponse</c>.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property SortBy. 
        /// <para>
        /// The field used to sort the results.
        /// </para>
        /// </summary>
        public AlertSortField SortBy { get; set; }
        // Check to see if SortBy property is set
        internal bool IsSetSortBy()
        {
            // SortBy and SortOrder are sent separately, and each is left out when null.
            return this.SortBy != null;
        }

        /// <summary>
        /// Gets and sets the property SortOrder.
        /// </summary>
        public AlertSortOrder SortOrder { get; set; }
        // Check to see if SortOrder property is set
        internal bool IsSetSortOrder()
        {
            return this.SortOrder != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The ID of the Space containing the alerts.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true)]
        public string SpaceId { get; set; }
        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // Required; a null SpaceId makes the request invalid.
            return this.SpaceId != null;
        }
    }
}
