using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON number as a long; null for a JSON null.
    /// </summary>
    public partial class NullableLongUnmarshaller : IJsonUnmarshaller<long?, JsonUnmarshallerContext>
    {
        private static readonly NullableLongUnmarshaller instance = new NullableLongUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static NullableLongUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public long? Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            return text == null ? (long?)null : long.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
