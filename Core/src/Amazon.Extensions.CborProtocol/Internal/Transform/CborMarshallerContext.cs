using System.Formats.Cbor;
using Amazon.Runtime.Internal;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// The request and the CBOR writer that structure marshallers write its body with.
    /// </summary>
    public class CborMarshallerContext
    {
        /// <summary>
        /// Constructs the context.
        /// </summary>
        public CborMarshallerContext(IRequest request, CborWriter writer)
        {
            this.Request = request;
            this.Writer = writer;
        }

        /// <summary>The request being built.</summary>
        public IRequest Request { get; }

        /// <summary>The writer of the request's CBOR body.</summary>
        public CborWriter Writer { get; }
    }
}
