using System.Threading.Tasks;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Reads the answer with the operation's unmarshaller: a 2xx answer into the response object,
    /// any other into the typed exception, which is thrown.
    /// </summary>
    public class Unmarshaller : PipelineHandler
    {
        /// <inheritdoc/>
        public override async Task InvokeAsync(IExecutionContext executionContext)
        {
            await base.InvokeAsync(executionContext).ConfigureAwait(false);

            var responseContext = executionContext.ResponseContext;
            var unmarshaller = executionContext.RequestContext.Unmarshaller;
            var status = responseContext.HttpResponse.StatusCode;
            bool success = (int)status >= 200 && (int)status < 300;
            var context = unmarshaller.CreateContext(responseContext.ResponseBody, false, responseContext.HttpResponse, !success);
            if (!success)
            {
                using (context)
                    throw unmarshaller.UnmarshallErrorResponse(context, null, status);
            }
            responseContext.Response = unmarshaller.UnmarshallResponse(context);
            if (!unmarshaller.HasStreamingProperty)
                context.Dispose();
        }
    }
}
