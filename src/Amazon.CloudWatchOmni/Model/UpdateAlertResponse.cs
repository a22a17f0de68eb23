using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the UpdateAlert operation response data.
    /// </summary>
    public partial class UpdateAlertResponse : AmazonWebServiceResponse
    {
    }
}
