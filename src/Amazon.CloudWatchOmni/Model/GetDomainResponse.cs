using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetDomain operation
    /// </summary>
    public class GetDomainResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Domain. 
        /// <para>
        /// The domain details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Domain Domain { get; set; }

        // Check to see if Domain property is set
        internal bool IsSetDomain()
        {
            // Only null reads as unset. Domain is marked required, but nothing in this class
            // prevents a null value.
            return this.Domain != null;
        }
    }
}
