namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads one CBOR value, starting at the data item the context's reader stands at, and leaves
    /// the reader just past it.
    /// </summary>
    public interface ICborUnmarshaller<T, TContext>
    {
        /// <summary>Reads the value.</summary>
        T Unmarshall(TContext context);
    }
}
