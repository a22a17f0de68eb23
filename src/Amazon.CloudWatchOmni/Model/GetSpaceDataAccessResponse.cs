using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetSpaceDataAccess operation
    /// </summary>
    public class GetSpaceDataAccessResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Credentials. 
        /// <para>
        /// BELLATIA credentials with specific permissions for accessing the customer's relationship
        /// data.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true)]
        public BellatiaCredentials Credentials { get; set; }

        // Check to see if Credentials property is set
        internal bool IsSetCredentials()
        {
            // Marked Sensitive, so these credentials are secret and should stay out of logs. Only
            // null reads as unset.
            return this.Credentials != null;
        }
    }
}
