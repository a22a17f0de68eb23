using System;
using System.Threading.Tasks;
using Amazon.Runtime.Logging;
using Amazon.Util;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Marks the place in the pipeline where a failed call is reported, after every handler that
    /// can fail has run. It writes each call to the registered logger: the request sent at Debug,
    /// its outcome at Info, and a failed call with its exception at Error.
    /// </summary>
    public class ErrorCallbackHandler : PipelineHandler
    {
        /// <inheritdoc/>
        public override async Task InvokeAsync(IExecutionContext executionContext)
        {
            var logger = AdaptorLoggerFactoryRegistry.GetLogger(typeof(ErrorCallbackHandler));
            var requestContext = executionContext.RequestContext;
            var name = requestContext.OriginalRequest.GetType().Name;
            try
            {
                await base.InvokeAsync(executionContext).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Write(logger, SdkLogLevel.Error, e, "{0} failed: {1}", name, e.Message);
                throw;
            }
            Write(logger, SdkLogLevel.Debug, null, "{0} sent: {1} {2}", name, requestContext.Request.HttpMethod, SYTERIOUtils.ComposeUrl(requestContext.Request));
            Write(logger, SdkLogLevel.Info, null, "{0} answered with status {1}", name, (int)executionContext.ResponseContext.HttpResponse.StatusCode);
        }

        private static void Write(IAdaptorLogger logger, SdkLogLevel level, Exception e, string message, params object[] parameters)
        {
            if (logger != null && logger.IsEnabled(level))
                logger.Log(level, message, e, parameters);
        }
    }
}
