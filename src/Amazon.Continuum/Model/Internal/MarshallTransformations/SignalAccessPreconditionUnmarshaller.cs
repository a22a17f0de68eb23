/*
 * Turns one JSON value from a service response into a SignalAccessPrecondition, reading through
 * the value's tokens without copying any of them into the result. A single shared instance serves
 * every call, and the context and reader carry all read position between steps.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SignalAccessPrecondition Object
    /// </summary>
    public class SignalAccessPreconditionUnmarshaller : IJsonUnmarshaller<SignalAccessPrecondition, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public SignalAccessPrecondition Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SignalAccessPrecondition unmarshalledObject = new SignalAccessPrecondition();
            // An empty response yields null before any token is read.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // A JSON null value yields null rather than an empty object.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening token bounds the value; each loop pass reads while
            // ReadAtDepth returns true and sets no property, so the object is returned with no
            // member set.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Created once and shared by every caller; the class has no instance fields, so calls
        /// share no state.
        /// </summary>
        private static SignalAccessPreconditionUnmarshaller _instance = new SignalAccessPreconditionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SignalAccessPreconditionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
