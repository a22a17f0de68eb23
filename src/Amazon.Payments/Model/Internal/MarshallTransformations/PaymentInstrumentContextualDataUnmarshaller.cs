/*
 * Reads the contextualData object of a payment instrument, which may hold a card part and a
 * cnBankRedirect part, each handed to its own unmarshaller. PaymentInstrumentUnmarshaller calls
 * this through Instance when it meets that key. The reader is passed by ref, so each nested call
 * leaves it positioned after the value it consumed.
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
    /// Response Unmarshaller for PaymentInstrumentContextualData Object
    /// </summary>
    public class PaymentInstrumentContextualDataUnmarshaller : IJsonUnmarshaller<PaymentInstrumentContextualData, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public PaymentInstrumentContextualData Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PaymentInstrumentContextualData unmarshalledObject = new PaymentInstrumentContextualData();
            // An empty response yields null before anything is read, so the object allocated above
            // is never returned in that case.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // A JSON null for the whole object also yields null, rather than an object with both
            // parts unset.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening brace marks which keys belong to this object.
            int targetDepth = context.CurrentDepth;
            // The loop matches keys of this object only, while the card and cnBankRedirect readers
            // consume their own subtrees. A part missing from the JSON leaves its property
            // unassigned.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("card", targetDepth, ref reader))
                {
                    var unmarshaller = CardUnmarshaller.Instance;
                    unmarshalledObject.Card = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("cnBankRedirect", targetDepth, ref reader))
                {
                    var unmarshaller = CnBankRedirectUnmarshaller.Instance;
                    unmarshalledObject.CnBankRedirect = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        private static PaymentInstrumentContextualDataUnmarshaller _instance = new PaymentInstrumentContextualDataUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PaymentInstrumentContextualDataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
