using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for DeleteRuntimeVersion operation
    /// </summary>
    public class DeleteRuntimeVersionResponse : AmazonWebServiceResponse
    {
    }
}
