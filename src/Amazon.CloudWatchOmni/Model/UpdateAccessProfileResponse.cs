using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the UpdateAccessProfile operation response data.
    /// </summary>
    public partial class UpdateAccessProfileResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AccessProfile. 
        /// <para>
        /// <para>Details of the updated access profile</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public AccessProfile AccessProfile { get; set; }

        // Check to see if AccessProfile property is set
        internal bool IsSetAccessProfile()
        {
            // AccessProfile is required in the response. Null means the payload did not carry the
            // updated profile.
            return this.AccessProfile != null;
        }
    }
}
