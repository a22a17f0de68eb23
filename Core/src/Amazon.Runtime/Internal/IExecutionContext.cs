namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// A call as it goes through the pipeline.
    /// </summary>
    public interface IExecutionContext
    {
        /// <summary>The request side.</summary>
        IRequestContext RequestContext { get; }

        /// <summary>The answer side.</summary>
        IResponseContext ResponseContext { get; }
    }
}
