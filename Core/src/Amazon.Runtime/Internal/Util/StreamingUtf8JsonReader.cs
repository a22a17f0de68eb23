using System;
using System.IO;
using System.Text.Json;

namespace Amazon.Runtime.Internal.Util
{
    /// <summary>
    /// Reads JSON tokens from a stream through a Utf8JsonReader, refilling its buffer from the
    /// stream as the tokens run out, so a body is never read into memory whole.
    /// </summary>
    public ref struct StreamingUtf8JsonReader
    {
        private readonly Stream _stream;
        private byte[] _buffer;
        private int _length;
        private bool _isFinalBlock;
        private Utf8JsonReader _reader;

        /// <summary>
        /// Constructs a reader over the stream, from where the stream stands.
        /// </summary>
        /// <param name="stream">The JSON to read.</param>
        /// <param name="bufferSize">The first size of the buffer; it grows to hold a longer token.</param>
        /// <param name="maxDepth">How deep the JSON may nest.</param>
        public StreamingUtf8JsonReader(Stream stream, int bufferSize, int maxDepth)
        {
            _stream = stream;
            _buffer = new byte[Math.Max(bufferSize, 16)];
            _length = 0;
            _isFinalBlock = false;
            Fill();
            int start = _length >= 3 && _buffer[0] == 0xEF && _buffer[1] == 0xBB && _buffer[2] == 0xBF ? 3 : 0;
            _reader = new Utf8JsonReader(new ReadOnlySpan<byte>(_buffer, start, _length - start), _isFinalBlock,
                new JsonReaderState(new JsonReaderOptions { MaxDepth = maxDepth }));
            if (start > 0)
            {
                Array.Copy(_buffer, start, _buffer, 0, _length - start);
                _length -= start;
                _reader = new Utf8JsonReader(new ReadOnlySpan<byte>(_buffer, 0, _length), _isFinalBlock, _reader.CurrentState);
            }
        }

        /// <summary>
        /// The reader, standing on the last token read.
        /// </summary>
        public Utf8JsonReader Reader => _reader;

        /// <summary>
        /// Moves to the next token; false at the end of the JSON.
        /// </summary>
        public bool Read()
        {
            while (!_reader.Read())
            {
                if (_isFinalBlock)
                    return false;
                int consumed = (int)_reader.BytesConsumed;
                int leftover = _length - consumed;
                if (leftover == _buffer.Length)
                    Array.Resize(ref _buffer, _buffer.Length * 2);
                Array.Copy(_buffer, consumed, _buffer, 0, leftover);
                _length = leftover;
                Fill();
                _reader = new Utf8JsonReader(new ReadOnlySpan<byte>(_buffer, 0, _length), _isFinalBlock, _reader.CurrentState);
            }
            return true;
        }

        private void Fill()
        {
            while (_length < _buffer.Length)
            {
                int n = _stream == null ? 0 : _stream.Read(_buffer, _length, _buffer.Length - _length);
                if (n == 0)
                {
                    _isFinalBlock = true;
                    return;
                }
                _length += n;
            }
        }
    }
}
