/*
 * Sends the marshalled request through one HttpClient per handler and stores the answer's status,
 * headers and body in the response context for the handlers after it. The constructor sets the
 * connect and overall request timeouts from the config's default settings when they are present.
 * InvokeAsync copies the method, the composed URL, the body, the headers and a User-Agent into a
 * message. It sends the message with the call's cancellation token and buffers the whole body
 * before the answer is disposed.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Amazon.Runtime.Internal.Transform;
using Amazon.Util;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Sends the request with HttpClient and keeps the answer's status, headers and body for the
    /// Unmarshaller. The config's default settings give the connect and request timeouts.
    /// </summary>
    public class HttpHandler : PipelineHandler, IDisposable
    {
        /// <summary>
        /// One client per handler, reused by every call through it until Dispose frees it.
        /// </summary>
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Constructs the handler for a client's config.
        /// </summary>
        public HttpHandler(IClientConfig clientConfig)
        {
            var defaults = clientConfig.DefaultConfiguration;
            var handler = new SocketsHttpHandler();
            // With no default configuration or an unset timeout, the HttpClient's own default is
            // kept.
            if (defaults?.ConnectTimeout != null)
                handler.ConnectTimeout = defaults.ConnectTimeout.Value;
            _httpClient = new HttpClient(handler);
            if (defaults?.HttpRequestTimeout != null)
                _httpClient.Timeout = defaults.HttpRequestTimeout.Value;
        }

        /// <inheritdoc/>
        public override async Task InvokeAsync(IExecutionContext executionContext)
        {
            var requestContext = executionContext.RequestContext;
            var request = requestContext.Request;
            using (var message = new HttpRequestMessage(new HttpMethod(request.HttpMethod), SYTERIOUtils.ComposeUrl(request)))
            {
                if (request.ContentStream != null)
                {
                    // Rewinds a seekable body so sending starts at its first byte even if it was
                    // read before; a non-seekable body is sent from wherever it stands.
                    if (request.ContentStream.CanSeek)
                        request.ContentStream.Position = 0;
                    message.Content = new StreamContent(request.ContentStream);
                }
                foreach (var header in request.Headers)
                {
                    // Host is skipped; the host comes from the request URL.
                    if (string.Equals(header.Key, "Host", StringComparison.OrdinalIgnoreCase))
                        continue;
                    // Headers refused as request headers, such as content headers, go onto the
                    // content instead; with no body they are dropped.
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                        message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
                var userAgentAddition = requestContext.OriginalRequest?.UserAgentAddition;
                // With UserAgent "x/1" and addition "y" the header is "x/1 y"; a null addition
                // adds nothing.
                message.Headers.TryAddWithoutValidation("User-Agent", requestContext.ClientConfig.UserAgent + (userAgentAddition == null ? "" : " " + userAgentAddition));

                using (var response = await _httpClient.SendAsync(message, requestContext.CancellationToken).ConfigureAwait(false))
                {
                    // The body is copied out in full because the answer is disposed when this
                    // block ends; rewinding lets the unmarshaller read from the start.
                    var body = new MemoryStream();
                    await response.Content.CopyToAsync(body, requestContext.CancellationToken).ConfigureAwait(false);
                    body.Position = 0;
                    executionContext.ResponseContext.HttpResponse = new HttpWebResponseData(response);
                    executionContext.ResponseContext.ResponseBody = body;
                }
            }
        }

        /// <summary>
        /// Frees the HttpClient.
        /// </summary>
        public void Dispose()
        {
            _httpClient.Dispose();
        }
    }
}
