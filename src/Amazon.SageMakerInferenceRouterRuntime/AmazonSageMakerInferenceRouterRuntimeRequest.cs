using System.Xml.Serialization;
using Amazon.Runtime;

using Amazon.SageMakerInferenceRouterRuntime.Model;

#pragma warning disable 1591

namespace Amazon.SageMakerInferenceRouterRuntime
{
    /// <summary>
    /// Base class for AmazonSageMakerInferenceRouterRuntime operation requests.
    /// </summary>
    public class AmazonSageMakerInferenceRouterRuntimeRequest : AmazonWebServiceRequest
    {
    }
}
#pragma warning restore 1591
