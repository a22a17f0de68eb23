using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for DeleteRuntime operation
    /// </summary>
    public class DeleteRuntimeResponse : AmazonWebServiceResponse
    {
    }
}
