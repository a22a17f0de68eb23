using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON number as an int; null for a JSON null.
    /// </summary>
    public partial class NullableIntUnmarshaller : IJsonUnmarshaller<int?, JsonUnmarshallerContext>
    {
        private static readonly NullableIntUnmarshaller instance = new NullableIntUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static NullableIntUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public int? Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            return text == null ? (int?)null : int.Parse(text, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// The XML form.
    /// </summary>
    public partial class NullableIntUnmarshaller : IXmlUnmarshaller<int?, XmlUnmarshallerContext>
    {
        /// <summary>Reads an element's text as an int; null for an empty element.</summary>
        public int? Unmarshall(XmlUnmarshallerContext context)
        {
            var text = context.ReadText();
            return string.IsNullOrEmpty(text) ? (int?)null : int.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
