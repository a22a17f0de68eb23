/*
 * Reads a None value by skipping over every member of its JSON object and returning an empty None.
 * An empty response or a JSON null returns null.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for None Object
    /// </summary>  
    public class NoneUnmarshaller : IJsonUnmarshaller<None, JsonUnmarshallerContext>
    {
        public None Unmarshall(JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            None unmarshalledObject = new None();
            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
                return null;
            int currentDepth = context.CurrentDepth;
            // The empty loop drains this object's members at its depth without storing any of
            // them. This leaves the reader past the object so that an enclosing parser can
            // continue.
            while (context.ReadAtDepth(currentDepth, ref reader)){}

            return unmarshalledObject;
        }

        private static NoneUnmarshaller _instance = new NoneUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static NoneUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
