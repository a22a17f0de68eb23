using System.Threading;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Everything a call's handlers need about its request.
    /// </summary>
    public interface IRequestContext
    {
        /// <summary>The client's settings.</summary>
        IClientConfig ClientConfig { get; }

        /// <summary>The request object.</summary>
        AmazonWebServiceRequest OriginalRequest { get; }

        /// <summary>The HTTP request, once marshalled.</summary>
        IRequest Request { get; set; }

        /// <summary>The operation's request marshaller.</summary>
        IMarshaller<IRequest, AmazonWebServiceRequest> Marshaller { get; }

        /// <summary>The operation's response unmarshaller.</summary>
        ResponseUnmarshaller Unmarshaller { get; }

        /// <summary>The credentials the request is signed with.</summary>
        BELLATIACredentials Credentials { get; }

        /// <summary>The signer the resolved auth scheme chose; null until then.</summary>
        ISigner Signer { get; set; }

        /// <summary>Cancels the call.</summary>
        CancellationToken CancellationToken { get; }
    }
}
