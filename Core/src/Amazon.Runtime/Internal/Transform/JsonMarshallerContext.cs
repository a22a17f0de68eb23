using System.Text.Json;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// The request and the JSON writer that structure marshallers write its body with.
    /// </summary>
    public class JsonMarshallerContext
    {
        /// <summary>
        /// Constructs the context.
        /// </summary>
        public JsonMarshallerContext(IRequest request, Utf8JsonWriter writer)
        {
            this.Request = request;
            this.Writer = writer;
        }

        /// <summary>The request being built.</summary>
        public IRequest Request { get; }

        /// <summary>The writer of the request's JSON body.</summary>
        public Utf8JsonWriter Writer { get; }
    }
}
