/*
 * Turns a document into JSON on a Utf8JsonWriter. It switches on the runtime type of the value the
 * document holds and recurses into lists and maps, so a nested document comes out as one nested
 * JSON value.
 */
using System.Collections.Generic;
using System.Text.Json;

namespace Amazon.Runtime.Documents.Internal.Transform
{
    /// <summary>
    /// Writes a document as the JSON value it holds.
    /// </summary>
    public class DocumentMarshaller
    {
        /// <summary>Gets the singleton.</summary>
        public static readonly DocumentMarshaller Instance = new DocumentMarshaller();

        /// <summary>Writes the value.</summary>
        public void Write(Utf8JsonWriter writer, Document value)
        {
            switch (value.Value)
            {
                case null:
                    writer.WriteNullValue();
                    break;
                case bool b:
                    writer.WriteBooleanValue(b);
                    break;
                case double d:
                    writer.WriteNumberValue(d);
                    break;
                case string s:
                    writer.WriteStringValue(s);
                    break;
                // Items are written by recursive calls, so the JSON nests as deeply as the
                // document does.
                case List<Document> list:
                    writer.WriteStartArray();
                    foreach (var item in list)
                        Write(writer, item);
                    writer.WriteEndArray();
                    break;
                case Dictionary<string, Document> map:
                    writer.WriteStartObject();
                    // Keys come out in the map's enumeration order, each property name written
                    // just before its value.
                    foreach (var kvp in map)
                    {
                        writer.WritePropertyName(kvp.Key);
                        Write(writer, kvp.Value);
                    }
                    writer.WriteEndObject();
                    break;
            }
        }
    }
}
