using System.Collections.Concurrent;
using System.Formats.Cbor;

namespace Amazon.Extensions.CborProtocol.Internal
{
    /// <summary>
    /// Lends the CBOR writers that request marshallers encode a body with; a writer comes back
    /// emptied, ready for the next body.
    /// </summary>
    public static class CborWriterPool
    {
        private static readonly ConcurrentBag<CborWriter> writers = new ConcurrentBag<CborWriter>();

        /// <summary>
        /// Gets an empty writer.
        /// </summary>
        public static CborWriter Rent()
        {
            return writers.TryTake(out var writer) ? writer : new CborWriter(CborConformanceMode.Lax);
        }

        /// <summary>
        /// Takes a writer back; the caller must not use it afterwards.
        /// </summary>
        public static void Return(CborWriter writer)
        {
            if (writer == null)
                return;
            writer.Reset();
            writers.Add(writer);
        }
    }
}
