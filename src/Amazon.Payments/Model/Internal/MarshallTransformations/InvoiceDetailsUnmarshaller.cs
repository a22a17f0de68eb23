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
    /// Response Unmarshaller for InvoiceDetails Object
    /// </summary>
    public class InvoiceDetailsUnmarshaller : IJsonUnmarshaller<InvoiceDetails, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public InvoiceDetails Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            InvoiceDetails unmarshalledObject = new InvoiceDetails();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        private static InvoiceDetailsUnmarshaller _instance = new InvoiceDetailsUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InvoiceDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
