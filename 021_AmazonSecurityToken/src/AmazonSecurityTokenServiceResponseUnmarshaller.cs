using Amazon.Runtime.Internal;

namespace Amazon.SecurityToken.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// STS's step right inside the ErrorCallbackHandler, around everything from marshalling to the
    /// answer. It has nothing to do: each operation's answer is read by that operation's own
    /// unmarshaller in the Unmarshaller step, and this part holds no STS operation. So it is a
    /// plain pass-through that hands the call on unchanged.
    /// </summary>
    public class AmazonSecurityTokenServiceResponseUnmarshaller : PipelineHandler
    {
    }
}
