using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetAccessProfile operation
    /// </summary>
    public class GetAccessProfileResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property AccessProfile. 
        /// <para>
        /// The access profile details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccessProfile AccessProfile { get; set; }

        // Check to see if AccessProfile property is set
        internal bool IsSetAccessProfile()
        {
            // Only null reads as unset. The required marking on AccessProfile is declared by the
            // attribute and is not checked by this class.
            return this.AccessProfile != null;
        }
    }
}
