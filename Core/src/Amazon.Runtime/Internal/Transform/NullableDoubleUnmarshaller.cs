using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON number as a double (NaN, Infinity and -Infinity as strings); null for a JSON null.
    /// </summary>
    public partial class NullableDoubleUnmarshaller : IJsonUnmarshaller<double?, JsonUnmarshallerContext>
    {
        private static readonly NullableDoubleUnmarshaller instance = new NullableDoubleUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static NullableDoubleUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public double? Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            return text == null ? (double?)null : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
