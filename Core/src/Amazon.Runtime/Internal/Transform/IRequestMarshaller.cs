namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Writes a structure into the body a marshaller context is building.
    /// </summary>
    public interface IRequestMarshaller<T, TContext>
    {
        /// <summary>Writes the object's members.</summary>
        void Marshall(T requestObject, TContext context);
    }
}
