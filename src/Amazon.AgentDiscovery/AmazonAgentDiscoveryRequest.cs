namespace Amazon.AgentDiscovery
{
    /// <summary>
    /// Base class for AgentDiscovery operation requests.
    /// </summary>
    public partial class AmazonAgentDiscoveryRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
