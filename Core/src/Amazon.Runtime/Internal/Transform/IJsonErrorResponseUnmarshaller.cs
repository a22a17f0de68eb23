using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads an error answer into its typed exception.
    /// </summary>
    public interface IJsonErrorResponseUnmarshaller<T, TContext>
    {
        /// <summary>Reads the exception from the body alone.</summary>
        T Unmarshall(TContext context, ref StreamingUtf8JsonReader reader);

        /// <summary>Reads the exception, given the error already parsed from the answer.</summary>
        T Unmarshall(TContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader);
    }
}
