using System.IO;
using System.Text;
using System.Text.Json;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Walks a JSON answer token by token for the unmarshallers. Depth counts the open objects and
    /// arrays: a property of the top object, and its value, stand at depth 1, and an object or array
    /// token stands at the depth inside it.
    /// </summary>
    public class JsonUnmarshallerContext : UnmarshallerContext
    {
        private bool _replay;
        private bool _ended;

        /// <summary>
        /// Constructs the context over an answer's body.
        /// </summary>
        public JsonUnmarshallerContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException = false)
            : base(responseStream, maintainResponseBody, responseData, isException)
        {
        }

        /// <summary>How deep the JSON may nest.</summary>
        public int JsonMaxDepth => 64;

        /// <summary>The type of the token last read.</summary>
        public JsonTokenType CurrentTokenType { get; private set; }

        /// <summary>The depth of the token last read.</summary>
        public int CurrentDepth { get; private set; }

        /// <summary>
        /// Moves to the next token; false at the end of the JSON.
        /// </summary>
        public bool Read(ref StreamingUtf8JsonReader reader)
        {
            if (_replay)
            {
                _replay = false;
                return true;
            }
            if (_ended || this.IsEmptyResponse || !reader.Read())
            {
                _ended = true;
                this.CurrentTokenType = JsonTokenType.None;
                this.CurrentDepth = 0;
                return false;
            }
            var token = reader.Reader.TokenType;
            this.CurrentTokenType = token;
            this.CurrentDepth = reader.Reader.CurrentDepth + (token == JsonTokenType.StartObject || token == JsonTokenType.StartArray ? 1 : 0);
            return true;
        }

        /// <summary>
        /// Moves to the next token, and says whether it still stands inside the object or array
        /// whose members are at the target depth.
        /// </summary>
        public bool ReadAtDepth(int targetDepth, ref StreamingUtf8JsonReader reader)
        {
            if (!Read(ref reader))
                return false;
            return !((this.CurrentTokenType == JsonTokenType.EndObject || this.CurrentTokenType == JsonTokenType.EndArray)
                && this.CurrentDepth < targetDepth);
        }

        /// <summary>
        /// Whether the token last read is the property of that name at the target depth.
        /// </summary>
        public bool TestExpression(string expression, int targetDepth, ref StreamingUtf8JsonReader reader)
        {
            return this.CurrentTokenType == JsonTokenType.PropertyName
                && this.CurrentDepth == targetDepth
                && reader.Reader.ValueTextEquals(expression);
        }

        /// <summary>
        /// Moves to the next token and returns its text: a string's value, a property's name, or a
        /// number's or boolean's JSON text; null for a JSON null.
        /// </summary>
        internal string ReadText(ref StreamingUtf8JsonReader reader)
        {
            Read(ref reader);
            var json = reader.Reader;
            switch (this.CurrentTokenType)
            {
                case JsonTokenType.String:
                case JsonTokenType.PropertyName:
                    return json.GetString();
                case JsonTokenType.Number:
                case JsonTokenType.True:
                case JsonTokenType.False:
                    return Encoding.UTF8.GetString(json.ValueSpan);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Makes the next Read stand again on the token last read, so that an element's own
        /// unmarshaller can start from its first token.
        /// </summary>
        internal void ReplayCurrentToken()
        {
            _replay = true;
        }
    }
}
