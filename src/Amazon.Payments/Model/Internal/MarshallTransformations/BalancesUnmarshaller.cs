/*
 * Turns a JSON object from a service response into a Balances instance. It reads only the
 * "available" field and hands that value to the CurrencyAmount unmarshaller, which reads from the
 * same reader and context. An empty response or a JSON null gives null, and callers use one shared
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Payments.Model;
using Amazon.Payments;

namespace Amazon.Payments.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for Balances Object
    /// </summary>
    public class BalancesUnmarshaller : IJsonUnmarshaller<Balances, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public Balances Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            Balances unmarshalledObject = new Balances();
            // An empty response gives null rather than the blank object built on the line above,
            // so callers see no balances at all.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // After one token is read, a JSON null where the object should be also gives null;
            // otherwise the object's members are read next.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // This is the depth of the object itself. The loop below reads only while the reader
            // stays inside this object, so it ends when the object closes.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Property names other than "available" match no branch and are passed over, so
                // Available stays null when the field is absent.
                if (context.TestExpression("available", targetDepth, ref reader))
                {
                    var unmarshaller = CurrencyAmountUnmarshaller.Instance;
                    unmarshalledObject.Available = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// The class keeps no instance state, so one static instance serves every call.
        /// </summary>
        private static BalancesUnmarshaller _instance = new BalancesUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static BalancesUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
