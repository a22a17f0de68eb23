/*
 * Reads a QuestionSetReference from a JSON response through one shared instance. Unmarshall
 * returns null for an empty response or a JSON null token. Otherwise it moves the reader past the
 * element's contents and returns a new QuestionSetReference.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.ElementalInference.Model;

namespace Amazon.ElementalInference.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for QuestionSetReference Object
    /// </summary>
    public class QuestionSetReferenceUnmarshaller : IJsonUnmarshaller<QuestionSetReference, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public QuestionSetReference Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            QuestionSetReference unmarshalledObject = new QuestionSetReference();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // The read before this check moves onto the element's first token, so a JSON null here
            // gives null rather than an object.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth is taken at the opening token, so the loop ends when the reader leaves
            // this element and leaves the reader where the caller expects it.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Created once when the type is initialized and returned by Instance.
        /// </summary>
        private static QuestionSetReferenceUnmarshaller _instance = new QuestionSetReferenceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static QuestionSetReferenceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
