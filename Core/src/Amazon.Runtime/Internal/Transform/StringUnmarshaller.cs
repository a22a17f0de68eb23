using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON string (or a number's or boolean's text); null for a JSON null.
    /// </summary>
    public partial class StringUnmarshaller : IJsonUnmarshaller<string, JsonUnmarshallerContext>
    {
        private static readonly StringUnmarshaller instance = new StringUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static StringUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public string Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return context.ReadText(ref reader);
        }
    }

    /// <summary>
    /// The XML form.
    /// </summary>
    public partial class StringUnmarshaller : IXmlUnmarshaller<string, XmlUnmarshallerContext>
    {
        /// <summary>Reads an element's (or attribute's) text; an empty element gives "".</summary>
        public string Unmarshall(XmlUnmarshallerContext context)
        {
            return context.ReadText();
        }
    }
}
