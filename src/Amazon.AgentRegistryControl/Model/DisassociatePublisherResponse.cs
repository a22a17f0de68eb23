using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.AgentRegistryControl.Model
{
    public partial class DisassociatePublisherResponse : AmazonWebServiceResponse
    {
    }
}
