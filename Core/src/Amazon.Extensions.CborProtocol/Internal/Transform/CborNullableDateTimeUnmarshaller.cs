using System;
using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a time given as epoch seconds, an integer or a float, with or without the epoch tag
    /// (1), in UTC; null for a CBOR null.
    /// </summary>
    public class CborNullableDateTimeUnmarshaller : ICborUnmarshaller<DateTime?, CborUnmarshallerContext>
    {
        private static readonly CborNullableDateTimeUnmarshaller instance = new CborNullableDateTimeUnmarshaller();

        /// <summary>Gets the singleton.</summary>
        public static CborNullableDateTimeUnmarshaller Instance => instance;

        /// <summary>Reads the value.</summary>
        public DateTime? Unmarshall(CborUnmarshallerContext context)
        {
            var reader = context.Reader;
            if (reader.PeekState() == CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }
            if (reader.PeekState() == CborReaderState.Tag)
                reader.ReadTag();
            switch (reader.PeekState())
            {
                case CborReaderState.UnsignedInteger:
                case CborReaderState.NegativeInteger:
                    return DateTime.UnixEpoch.AddSeconds(reader.ReadInt64());
                default:
                    return DateTime.UnixEpoch.AddTicks((long)Math.Round(reader.ReadDouble() * TimeSpan.TicksPerSecond));
            }
        }
    }
}
