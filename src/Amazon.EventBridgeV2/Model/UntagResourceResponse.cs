using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    ///  This is the response object from the UntagResource operation. 
    /// </summary>
    public partial class UntagResourceResponse : AmazonWebServiceResponse
    {
    }
}
