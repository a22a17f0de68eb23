namespace Amazon.AgentRegistryControl
{
    /// <summary>
    /// Base class for AgentRegistryControl operation requests.
    /// </summary>
    public partial class AmazonAgentRegistryControlRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
