using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    ///  This is the response object from the TagResource operation. 
    /// </summary>
    public partial class TagResourceResponse : AmazonWebServiceResponse
    {
    }
}
