using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON number as a double; the strings NaN, Infinity and -Infinity stand for those values.
    /// </summary>
    public partial class DoubleUnmarshaller : IJsonUnmarshaller<double, JsonUnmarshallerContext>
    {
        private static readonly DoubleUnmarshaller instance = new DoubleUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static DoubleUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public double Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            return double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
