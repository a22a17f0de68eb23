using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a time, given as epoch seconds or as an ISO 8601 string, in UTC; null for a JSON null.
    /// </summary>
    public partial class NullableDateTimeUnmarshaller : IJsonUnmarshaller<System.DateTime?, JsonUnmarshallerContext>
    {
        private static readonly NullableDateTimeUnmarshaller instance = new NullableDateTimeUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static NullableDateTimeUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public System.DateTime? Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            if (text == null)
                return null;
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Number)
                return System.DateTime.UnixEpoch.AddTicks((long)System.Math.Round(double.Parse(text, CultureInfo.InvariantCulture) * System.TimeSpan.TicksPerSecond));
            return System.DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }
    }

    /// <summary>
    /// The XML form.
    /// </summary>
    public partial class NullableDateTimeUnmarshaller : IXmlUnmarshaller<System.DateTime?, XmlUnmarshallerContext>
    {
        /// <summary>Reads an element's ISO 8601 text as a time in UTC; null for an empty element.</summary>
        public System.DateTime? Unmarshall(XmlUnmarshallerContext context)
        {
            var text = context.ReadText();
            if (string.IsNullOrEmpty(text))
                return null;
            return System.DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }
    }
}
