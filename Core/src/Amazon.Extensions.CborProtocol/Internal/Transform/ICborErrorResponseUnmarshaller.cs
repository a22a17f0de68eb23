using Amazon.Runtime.Internal;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR error answer into its typed exception.
    /// </summary>
    public interface ICborErrorResponseUnmarshaller<T, TContext>
    {
        /// <summary>Reads the exception from the body alone.</summary>
        T Unmarshall(TContext context);

        /// <summary>Reads the exception, given the error already parsed from the answer.</summary>
        T Unmarshall(TContext context, ErrorResponse errorResponse);
    }
}
