using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the StopTelemetryQuerySession operation response data.
    /// </summary>
    public partial class StopTelemetryQuerySessionResponse : AmazonWebServiceResponse
    {
    }
}
