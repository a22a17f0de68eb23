using System;
using System.Buffers;
using System.IO;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// A request body that marshallers write into through a buffer writer and that is then read
    /// back as a stream.
    /// </summary>
    public class PooledContentStream : Stream
    {
        private readonly ArrayBufferWriter<byte> _writer;
        private long _position;

        /// <summary>
        /// Constructs an empty body.
        /// </summary>
        public PooledContentStream() : this(256)
        {
        }

        /// <summary>
        /// Constructs an empty body with room for the given number of bytes.
        /// </summary>
        public PooledContentStream(int capacity)
        {
            _writer = new ArrayBufferWriter<byte>(Math.Max(capacity, 1));
        }

        /// <summary>
        /// Where marshallers write the body.
        /// </summary>
        public IBufferWriter<byte> BufferWriter => _writer;

        /// <inheritdoc/>
        public override bool CanRead => true;

        /// <inheritdoc/>
        public override bool CanSeek => true;

        /// <inheritdoc/>
        public override bool CanWrite => false;

        /// <inheritdoc/>
        public override long Length => _writer.WrittenCount;

        /// <inheritdoc/>
        public override long Position
        {
            get => _position;
            set => _position = Math.Clamp(value, 0, Length);
        }

        /// <inheritdoc/>
        public override int Read(byte[] buffer, int offset, int count)
        {
            var written = _writer.WrittenSpan;
            int n = (int)Math.Min(count, written.Length - _position);
            if (n <= 0)
                return 0;
            written.Slice((int)_position, n).CopyTo(buffer.AsSpan(offset, n));
            _position += n;
            return n;
        }

        /// <inheritdoc/>
        public override long Seek(long offset, SeekOrigin origin)
        {
            Position = origin == SeekOrigin.Begin ? offset : origin == SeekOrigin.Current ? _position + offset : Length + offset;
            return _position;
        }

        /// <inheritdoc/>
        public override void Flush()
        {
        }

        /// <inheritdoc/>
        public override void SetLength(long value) => throw new NotSupportedException();

        /// <inheritdoc/>
        public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
    }
}
