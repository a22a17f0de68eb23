using Amazon.Runtime.Internal.Transform;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The answer side of a call.
    /// </summary>
    public interface IResponseContext
    {
        /// <summary>The response object, once read.</summary>
        AmazonWebServiceResponse Response { get; set; }

        /// <summary>The answer's status and headers.</summary>
        IWebResponseData HttpResponse { get; set; }

        /// <summary>The answer's body.</summary>
        System.IO.Stream ResponseBody { get; set; }
    }
}
