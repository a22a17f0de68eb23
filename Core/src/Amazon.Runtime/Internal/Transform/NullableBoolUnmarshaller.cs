using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON boolean; null for a JSON null.
    /// </summary>
    public partial class NullableBoolUnmarshaller : IJsonUnmarshaller<bool?, JsonUnmarshallerContext>
    {
        private static readonly NullableBoolUnmarshaller instance = new NullableBoolUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static NullableBoolUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public bool? Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            return text == null ? (bool?)null : bool.Parse(text);
        }
    }

    /// <summary>
    /// The XML form.
    /// </summary>
    public partial class NullableBoolUnmarshaller : IXmlUnmarshaller<bool?, XmlUnmarshallerContext>
    {
        /// <summary>Reads an element's text, "true" or "false"; null for an empty element.</summary>
        public bool? Unmarshall(XmlUnmarshallerContext context)
        {
            var text = context.ReadText();
            return string.IsNullOrEmpty(text) ? (bool?)null : bool.Parse(text);
        }
    }
}
