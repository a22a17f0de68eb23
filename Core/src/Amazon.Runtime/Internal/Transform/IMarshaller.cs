namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Turns one object into another, e.g. a request object into its HTTP request.
    /// </summary>
    public interface IMarshaller<TOut, TIn>
    {
        /// <summary>Marshalls the input.</summary>
        TOut Marshall(TIn input);
    }
}
