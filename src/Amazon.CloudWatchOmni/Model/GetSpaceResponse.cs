using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetSpace operation
    /// </summary>
    public class GetSpaceResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Space. 
        /// <para>
        /// The space details.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Space Space { get; set; }

        // Check to see if Space property is set
        internal bool IsSetSpace()
        {
            // Only null reads as unset. Space is marked required by attribute, but nothing in this
            // class prevents a null value.
            return this.Space != null;
        }
    }
}
