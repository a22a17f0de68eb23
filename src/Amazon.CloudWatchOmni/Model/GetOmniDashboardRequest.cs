using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetOmniDashboard operation.
    /// Retrieves details and the current status of an OmniDashboard.
    /// </summary>
    public class GetOmniDashboardRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property DashboardId. 
        /// <para>
        /// The unique identifier of the dashboard to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=36, Max=36)]
        public string DashboardId { get; set; }

        // Check to see if DashboardId property is set
        internal bool IsSetDashboardId()
        {
            // DashboardId must be exactly 36 characters (Min and Max both 36). The null test here
            // does not check length.
            return this.DashboardId != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The ID of the space containing the dashboard.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId has no declared bounds. Together with DashboardId it locates the dashboard.
            // Only null reads as unset.
            return this.SpaceId != null;
        }
    }
}
