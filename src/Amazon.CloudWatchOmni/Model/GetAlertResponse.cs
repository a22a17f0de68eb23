using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetAlert operation
    /// </summary>
    public class GetAlertResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Alert. 
        /// <para>
        /// The alert.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Alert Alert { get; set; }

        // Check to see if Alert property is set
        internal bool IsSetAlert()
        {
            // Only null reads as unset. The required marking on Alert is declared by the
            // attribute, not enforced in this class.
            return this.Alert != null;
        }
    }
}
