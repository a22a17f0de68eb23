using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetAlert operation.
    /// Retrieves an alert. Returns details of an alert, including its monitor configuration, query, and status. The response includes the following:
    /// 
    ///  
    /// <ul> <li> 
    /// <para>
    /// Alert display name and ARN
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Instance selector and view reference
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Monitor configuration including comparison operator and anomaly detection settings
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// SQL query
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Alert level (Info, Warning, or Critical)
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Current status
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Validation status and issues
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Schedule preference and interval
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Actions that run when triggered
    /// </para>
    ///  </li> <li> 
    /// <para>
    /// Created and updated timestamps
    /// </para>
    ///  </li> </ul>
    /// </summary>
    public class GetAlertRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property AlertId. 
        /// <para>
        /// The unique identifier of the alert to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=32, Max=32)]
        public string AlertId { get; set; }

        // Check to see if AlertId property is set
        internal bool IsSetAlertId()
        {
            // AlertId is declared with Min and Max both 32, so it must be exactly 32 characters.
            // This check still tests only for null, so a wrong length counts as set.
            return this.AlertId != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The ID of the space containing the alert.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId carries no length bounds, unlike AlertId. Both are required because the
            // alert is identified within its space, and only null reads as unset here.
            return this.SpaceId != null;
        }
    }
}
