using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads one JSON value, starting with the token that the next Read gives.
    /// </summary>
    public interface IJsonUnmarshaller<T, TContext>
    {
        /// <summary>Reads the value.</summary>
        T Unmarshall(TContext context, ref StreamingUtf8JsonReader reader);
    }
}
