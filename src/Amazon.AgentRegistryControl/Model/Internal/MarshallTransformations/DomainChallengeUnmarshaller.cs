/*
 * Reads a DomainChallenge from JSON. An empty response or a JSON null gives null. Otherwise the
 * properties of one object are walked, and the two known string fields are copied into a new
 * instance. One shared instance, reached through Instance, serves every call.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.AgentRegistryControl.Model;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DomainChallenge Object
    /// </summary>
    public class DomainChallengeUnmarshaller : IJsonUnmarshaller<DomainChallenge, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public DomainChallenge Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            DomainChallenge unmarshalledObject = new DomainChallenge();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // The first token read starts the value. If that token is null, null is returned
            // rather than an instance with no fields set.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth is captured at the object's start so that the loop walks this object's own
            // properties. For {"recordName":"a","recordValue":"b"}, RecordName becomes "a" and
            // RecordValue becomes "b". A property that matches neither name passes both tests and
            // assigns nothing.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("recordName", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.RecordName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("recordValue", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.RecordValue = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        private static DomainChallengeUnmarshaller _instance = new DomainChallengeUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static DomainChallengeUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
