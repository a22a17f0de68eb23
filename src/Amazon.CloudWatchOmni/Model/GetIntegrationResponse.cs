using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetIntegration operation
    /// </summary>
    public class GetIntegrationResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Integration. 
        /// <para>
        /// The integration details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Integration Integration { get; set; }

        // Check to see if Integration property is set
        internal bool IsSetIntegration()
        {
            // Only null reads as unset. Integration is marked required by attribute only, and
            // nothing in this class keeps it from being null.
            return this.Integration != null;
        }
    }
}
