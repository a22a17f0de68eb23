/*
 * Turns one JSON object into an InputSource wherever such an object is nested in a reply.
 * Unmarshall returns null for an empty response or a JSON null value. Otherwise it fills
 * Identifier and Type from the members with those names, and the shared Instance serves every
 * call.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InputSource Object
    /// </summary>  
    public class InputSourceUnmarshaller : IJsonUnmarshaller<InputSource, JsonUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the parsed response in the specific type T.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader">The reader to read from.</param>
        /// <returns>Parsed InputSource Object.</returns>
        public InputSource Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // The object is built before the checks below, so either early return drops it and
            // hands back null instead.
            InputSource unmarshalledObject = new InputSource();
            if(context.IsEmptyResponse)
            {
                return null;
            }

            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            

            // This is the depth of the object's opening token. ReadAtDepth walks only the members
            // directly inside it and ends the loop at the closing token, so nested values are not
            // tested against the names below.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                
                if (context.TestExpression("identifier", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Identifier = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // Any member other than identifier and type is read past without being stored.
                if (context.TestExpression("type", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Type is an InputSourceType, so the string read from JSON goes through an
                    // explicit cast before it is stored.
                    unmarshalledObject.Type = (InputSourceType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static InputSourceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// This is the one shared instance; the class has no instance fields, so every caller can
        /// reuse it.
        /// </summary>
        private static InputSourceUnmarshaller _instance = new InputSourceUnmarshaller();
    }
}
