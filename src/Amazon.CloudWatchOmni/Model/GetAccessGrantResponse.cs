using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetAccessGrant operation
    /// </summary>
    public class GetAccessGrantResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property AccessGrant. 
        /// <para>
        /// The access grant details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccessGrant AccessGrant { get; set; }

        // Check to see if AccessGrant property is set
        internal bool IsSetAccessGrant()
        {
            // Only null reads as unset. AccessGrant is marked required, but nothing in this class
            // stops it from being null.
            return this.AccessGrant != null;
        }
    }
}
