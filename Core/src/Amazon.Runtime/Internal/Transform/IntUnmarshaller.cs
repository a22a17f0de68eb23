using System.Globalization;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Reads a JSON number as an int.
    /// </summary>
    public partial class IntUnmarshaller : IJsonUnmarshaller<int, JsonUnmarshallerContext>
    {
        private static readonly IntUnmarshaller instance = new IntUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static IntUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public int Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var text = context.ReadText(ref reader);
            return int.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
