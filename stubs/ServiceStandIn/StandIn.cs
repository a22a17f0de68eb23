// Stand-in for BELLATIA's service endpoints, which can't be had here. It is a plain HTTP listener
// on 127.0.0.1: it prints each request it gets and answers with the next of the responses it was
// handed, in order. It knows no service and computes nothing.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace ServiceStandIn
{
    /// <summary>A request the stand-in got.</summary>
    public sealed class ReceivedRequest
    {
        public string Method { get; init; }
        public string PathAndQuery { get; init; }
        public Dictionary<string, string> Headers { get; init; }
        public byte[] Body { get; init; }
        public string BodyText => Encoding.UTF8.GetString(Body);
        public string Header(string name) => Headers.TryGetValue(name, out var value) ? value : null;
    }

    /// <summary>The stand-in: answers the requests it gets with the responses it was handed, in order.</summary>
    public sealed class StandIn : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentQueue<(int Status, string ContentType, byte[] Body, IDictionary<string, string> Headers)> _responses = new ConcurrentQueue<(int, string, byte[], IDictionary<string, string>)>();
        private readonly List<ReceivedRequest> _requests = new List<ReceivedRequest>();
        private readonly TextWriter _log;

        /// <summary>Starts listening on 127.0.0.1 at the port, or at a free port when it is 0.</summary>
        public StandIn(int port = 0, TextWriter log = null)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            _log = log ?? TextWriter.Null;
            _listener.Prefixes.Add(Url + "/");
            _listener.Start();
            _ = Task.Run(ServeAsync);
        }

        public int Port { get; }

        public string Url => "http://127.0.0.1:" + Port;

        /// <summary>The requests got so far, in order.</summary>
        public IReadOnlyList<ReceivedRequest> Requests
        {
            get { lock (_requests) return _requests.ToList(); }
        }

        /// <summary>Hands the stand-in the next response to give, with any extra headers.</summary>
        public void Enqueue(int status, string contentType, string body, IDictionary<string, string> headers = null) => Enqueue(status, contentType, Encoding.UTF8.GetBytes(body ?? ""), headers);

        /// <summary>Hands the stand-in the next response to give, with any extra headers.</summary>
        public void Enqueue(int status, string contentType, byte[] body, IDictionary<string, string> headers = null) => _responses.Enqueue((status, contentType, body, headers));

        private async Task ServeAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }

                var body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                var received = new ReceivedRequest
                {
                    Method = context.Request.HttpMethod,
                    PathAndQuery = context.Request.RawUrl,
                    Headers = context.Request.Headers.AllKeys.ToDictionary(k => k, k => context.Request.Headers[k], StringComparer.OrdinalIgnoreCase),
                    Body = body.ToArray()
                };
                lock (_requests) _requests.Add(received);
                Print(received);

                if (!_responses.TryDequeue(out var response))
                    response = (500, "text/plain", Encoding.UTF8.GetBytes("The stand-in has no response left to give."), null);
                context.Response.StatusCode = response.Status;
                context.Response.ContentType = response.ContentType;
                foreach (var header in response.Headers ?? new Dictionary<string, string>())
                    context.Response.Headers[header.Key] = header.Value;
                context.Response.ContentLength64 = response.Body.Length;
                context.Response.OutputStream.Write(response.Body, 0, response.Body.Length);
                context.Response.Close();
            }
        }

        private void Print(ReceivedRequest request)
        {
            var operation = request.Header("X-Amz-Target") ?? request.Header("smithy-protocol");
            var contentType = request.Header("Content-Type") ?? "";
            var text = contentType.Contains("cbor") ? Convert.ToBase64String(request.Body) + " (base64)" : request.BodyText;
            lock (_log)
            {
                _log.WriteLine(request.Method + " " + request.PathAndQuery + (operation != null ? "  [" + operation + "]" : ""));
                if (request.Body.Length > 0)
                    _log.WriteLine("  " + text);
                _log.Flush();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
