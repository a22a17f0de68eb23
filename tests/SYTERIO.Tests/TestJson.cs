using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using ServiceStandIn;

namespace SYTERIO.Tests
{
    /// <summary>The status and headers of an answer made up by a test.</summary>
    internal sealed class Answer : IWebResponseData
    {
        private readonly Dictionary<string, string> _headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public Answer(HttpStatusCode status, params string[] headerPairs)
        {
            StatusCode = status;
            for (int i = 0; i + 1 < headerPairs.Length; i += 2)
                _headers[headerPairs[i]] = headerPairs[i + 1];
        }

        public HttpStatusCode StatusCode { get; }
        public bool IsHeaderPresent(string headerName) => _headers.ContainsKey(headerName);
        public string GetHeaderValue(string headerName) => _headers.TryGetValue(headerName, out var v) ? v : null;
    }

    /// <summary>Runs the part's own marshallers and unmarshallers over JSON text.</summary>
    internal static class TestJson
    {
        public static JsonUnmarshallerContext Context(string body, IWebResponseData data = null)
        {
            return new JsonUnmarshallerContext(new MemoryStream(Encoding.UTF8.GetBytes(body ?? "")), false, data ?? new Answer(HttpStatusCode.OK));
        }

        /// <summary>Reads a structure or value with its unmarshaller.</summary>
        public static T Read<T>(IJsonUnmarshaller<T, JsonUnmarshallerContext> unmarshaller, string json, int bufferSize = 4096)
        {
            using (var context = Context(json))
            {
                var reader = new StreamingUtf8JsonReader(context.Stream, bufferSize, context.JsonMaxDepth);
                return unmarshaller.Unmarshall(context, ref reader);
            }
        }

        /// <summary>Reads a successful answer with an operation's response unmarshaller.</summary>
        public static T Response<T>(JsonResponseUnmarshaller unmarshaller, string body, IWebResponseData data = null) where T : AmazonWebServiceResponse
        {
            using (var context = Context(body, data))
                return (T)unmarshaller.Unmarshall(context);
        }

        /// <summary>Reads an error answer with an operation's response unmarshaller.</summary>
        public static AmazonServiceException Error(JsonResponseUnmarshaller unmarshaller, HttpStatusCode status, string body, params string[] headerPairs)
        {
            using (var context = Context(body, new Answer(status, headerPairs)))
                return unmarshaller.UnmarshallException(context, null, status);
        }

        /// <summary>Writes a structure with its marshaller inside an object and returns the JSON.</summary>
        public static JsonElement Write<T>(IRequestMarshaller<T, JsonMarshallerContext> marshaller, T value)
        {
            var body = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(body.BufferWriter))
            {
                writer.WriteStartObject();
                marshaller.Marshall(value, new JsonMarshallerContext(null, writer));
                writer.WriteEndObject();
            }
            return Parse(body);
        }

        /// <summary>Parses a request body.</summary>
        public static JsonElement Parse(Stream body)
        {
            body.Position = 0;
            using (var doc = JsonDocument.Parse(body))
                return doc.RootElement.Clone();
        }

        /// <summary>Hands the stand-in the JSON pages and enumerates a paginator's items over them.</summary>
        public static async Task<List<T>> Pages<T>(StandIn standIn, IPaginatedEnumerable<T> items, params string[] pages)
        {
            foreach (var page in pages)
                standIn.Enqueue(200, "application/json", page);
            var all = new List<T>();
            await foreach (var item in items)
                all.Add(item);
            return all;
        }

        /// <summary>The request's path with its path resources filled in.</summary>
        public static string Path(IRequest request)
        {
            return request.PathResources.Aggregate(request.ResourcePath, (path, resource) => path.Replace(resource.Key, resource.Value));
        }
    }
}
