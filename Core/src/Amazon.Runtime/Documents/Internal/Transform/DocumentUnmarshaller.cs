/*
 * Builds a document from the next JSON value in the stream. Scalars map straight to bool, double
 * or string documents, while arrays and objects are filled by calling Unmarshall again for each
 * element, all sharing the one context and reader.
 */
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Documents.Internal.Transform
{
    /// <summary>
    /// Reads any JSON value as a document.
    /// </summary>
    public class DocumentUnmarshaller : IJsonUnmarshaller<Document, JsonUnmarshallerContext>
    {
        /// <summary>Gets the singleton.</summary>
        public static readonly DocumentUnmarshaller Instance = new DocumentUnmarshaller();

        /// <summary>Reads the value.</summary>
        public Document Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            context.Read(ref reader);
            int depth = context.CurrentDepth;
            switch (context.CurrentTokenType)
            {
                case JsonTokenType.True:
                case JsonTokenType.False:
                    return new Document(reader.Reader.GetBoolean());
                case JsonTokenType.Number:
                    return new Document(reader.Reader.GetDouble());
                case JsonTokenType.String:
                    return new Document(reader.Reader.GetString());
                case JsonTokenType.StartArray:
                    var list = new List<Document>();
                    while (context.ReadAtDepth(depth, ref reader))
                    {
                        // The loop has already read the element's first token; replaying it lets
                        // the recursive call's Read see that token instead of skipping past it.
                        context.ReplayCurrentToken();
                        list.Add(Unmarshall(context, ref reader));
                    }
                    return new Document(list);
                case JsonTokenType.StartObject:
                    var map = new Dictionary<string, Document>();
                    while (context.ReadAtDepth(depth, ref reader))
                    {
                        // Here the current token is the property name, so the recursive call's
                        // Read moves on to the value; a repeated key keeps the last value read.
                        var key = reader.Reader.GetString();
                        map[key] = Unmarshall(context, ref reader);
                    }
                    return new Document(map);
                // A JSON null, or any other token, gives a null document.
                default:
                    return default(Document);
            }
        }
    }
}
