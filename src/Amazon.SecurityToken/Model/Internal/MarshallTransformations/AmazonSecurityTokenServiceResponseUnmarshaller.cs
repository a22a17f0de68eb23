using Amazon.Runtime.Internal;

namespace Amazon.SecurityToken.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// STS's step right inside the ErrorCallbackHandler, around everything from marshalling to the
    /// answer. Each operation's answer is read by that operation's own unmarshaller in the
    /// Unmarshaller step, so this step hands the call on unchanged.
    /// </summary>
    public class AmazonSecurityTokenServiceResponseUnmarshaller : PipelineHandler
    {
    }
}
