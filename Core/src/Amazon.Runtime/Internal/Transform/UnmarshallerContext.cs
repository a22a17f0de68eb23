using System;
using System.IO;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// An answer's body and headers, as the unmarshallers read them. The body is kept seekable, so
    /// an error answer can be read once for its code and again by the typed exception's
    /// unmarshaller.
    /// </summary>
    public abstract class UnmarshallerContext : IDisposable
    {
        private readonly bool _ownsStream;

        /// <summary>
        /// Constructs the context over the body; a body that can't seek is first copied into memory.
        /// </summary>
        protected UnmarshallerContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException)
        {
            if (responseStream == null || !responseStream.CanSeek)
            {
                var copy = new MemoryStream();
                responseStream?.CopyTo(copy);
                copy.Position = 0;
                responseStream = copy;
                _ownsStream = true;
            }
            this.Stream = responseStream;
            this.ResponseData = responseData;
            this.IsException = isException;
        }

        /// <summary>The body.</summary>
        public Stream Stream { get; }

        /// <summary>The status and headers.</summary>
        public IWebResponseData ResponseData { get; }

        /// <summary>Whether the answer is an error.</summary>
        public bool IsException { get; }

        /// <summary>Whether the body is empty.</summary>
        public bool IsEmptyResponse => this.Stream.Length == 0;

        /// <summary>
        /// All the body's bytes, wherever the stream stands.
        /// </summary>
        public byte[] GetResponseBodyBytes()
        {
            if (this.Stream is MemoryStream memory)
                return memory.ToArray();
            long position = this.Stream.Position;
            this.Stream.Position = 0;
            var copy = new MemoryStream();
            this.Stream.CopyTo(copy);
            this.Stream.Position = position;
            return copy.ToArray();
        }

        /// <summary>
        /// Frees the copy of the body that the context made, if it made one.
        /// </summary>
        public void Dispose()
        {
            if (_ownsStream)
                this.Stream.Dispose();
        }
    }
}
