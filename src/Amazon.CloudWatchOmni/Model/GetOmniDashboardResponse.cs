using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetOmniDashboard operation
    /// </summary>
    public class GetOmniDashboardResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property OmniDashboard. 
        /// <para>
        /// The OmniDashboard details, including the widgets, variables, engineering context,
        /// and other dashboard meta data.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public OmniDashboard OmniDashboard { get; set; }

        // Check to see if OmniDashboard property is set
        internal bool IsSetOmniDashboard()
        {
            // Only null reads as unset. The dashboard arrives as one OmniDashboard object, with
            // widgets and variables nested inside it rather than as separate members.
            return this.OmniDashboard != null;
        }
    }
}
