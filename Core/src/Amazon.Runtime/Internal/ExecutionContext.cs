namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// A call as it goes through the pipeline.
    /// </summary>
    public class ExecutionContext : IExecutionContext
    {
        /// <summary>
        /// Constructs the context.
        /// </summary>
        public ExecutionContext(IRequestContext requestContext, IResponseContext responseContext)
        {
            this.RequestContext = requestContext;
            this.ResponseContext = responseContext;
        }

        /// <inheritdoc/>
        public IRequestContext RequestContext { get; }

        /// <inheritdoc/>
        public IResponseContext ResponseContext { get; }
    }
}
