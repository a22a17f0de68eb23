using System.Collections.Generic;
using System.Formats.Cbor;
using System.IO;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Reads a CBOR answer for the unmarshallers. The reader is made over the whole body the first
    /// time it is asked for; it accepts definite and indefinite lengths and repeated map keys. The
    /// path names the member being read: each unmarshaller adds a segment before a member's value
    /// and pops it after.
    /// </summary>
    public class CborUnmarshallerContext : UnmarshallerContext
    {
        private readonly Stack<string> _path = new Stack<string>();
        private CborReader _reader;

        /// <summary>
        /// Constructs the context over an answer's body.
        /// </summary>
        public CborUnmarshallerContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException = false)
            : base(responseStream, maintainResponseBody, responseData, isException)
        {
        }

        /// <summary>The reader over the body.</summary>
        public CborReader Reader => _reader ??= new CborReader(GetResponseBodyBytes(), CborConformanceMode.Lax);

        /// <summary>Enters a member: its name becomes the last segment of the path.</summary>
        public void AddPathSegment(string segment)
        {
            _path.Push(segment);
        }

        /// <summary>Leaves the member last entered.</summary>
        public void PopPathSegment()
        {
            _path.Pop();
        }
    }
}
