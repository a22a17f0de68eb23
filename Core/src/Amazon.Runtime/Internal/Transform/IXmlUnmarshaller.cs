namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads one XML value: the element (or attribute) the context stands on.
    /// </summary>
    public interface IXmlUnmarshaller<T, TContext>
    {
        /// <summary>Reads the value.</summary>
        T Unmarshall(TContext context);
    }
}
