/*
 * Builds one PaymentInstrument from a JSON object and serves as the element reader for the
 * paymentInstruments list. Each known key is routed to a scalar unmarshaller, or, for
 * contextualData, to the nested object unmarshaller. All of them share the same context and
 * reader, so the position advances in step. Empty input and a JSON null yield null, and unknown
 * keys are passed over.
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
    /// Response Unmarshaller for PaymentInstrument Object
    /// </summary>
    public class PaymentInstrumentUnmarshaller : IJsonUnmarshaller<PaymentInstrument, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public PaymentInstrument Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PaymentInstrument unmarshalledObject = new PaymentInstrument();
            // An empty response yields null before any token is read.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // A JSON null here makes the method return null, not an instrument with every field
            // unset.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // Keys are matched only at the object's own depth, so keys nested inside
            // contextualData never reach the tests below.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("arn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("contextualData", targetDepth, ref reader))
                {
                    // The nested reader consumes the whole contextualData subtree and may return
                    // null for a JSON null value.
                    var unmarshaller = PaymentInstrumentContextualDataUnmarshaller.Instance;
                    unmarshalledObject.ContextualData = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    // createdAt and updatedAt go through the nullable date reader, and liveMode
                    // goes through the nullable bool reader.
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("liveMode", targetDepth, ref reader))
                {
                    var unmarshaller = NullableBoolUnmarshaller.Instance;
                    unmarshalledObject.LiveMode = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The status is read as a string and then cast to PaymentInstrumentStatus.
                    unmarshalledObject.Status = (PaymentInstrumentStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            // Fields absent from the JSON keep whatever the PaymentInstrument constructor gave
            // them.
            return unmarshalledObject;
        }

        /// <summary>
        /// Created once at type initialization, and shared by every caller through Instance,
        /// including the list reader in the response unmarshaller.
        /// </summary>
        private static PaymentInstrumentUnmarshaller _instance = new PaymentInstrumentUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PaymentInstrumentUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
