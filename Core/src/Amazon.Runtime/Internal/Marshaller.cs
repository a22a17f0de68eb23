using System.Threading.Tasks;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Builds the HTTP request from the request object with the operation's marshaller.
    /// </summary>
    public class Marshaller : PipelineHandler
    {
        /// <inheritdoc/>
        public override Task InvokeAsync(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;
            requestContext.Request = requestContext.Marshaller.Marshall(requestContext.OriginalRequest);
            return base.InvokeAsync(executionContext);
        }
    }
}
