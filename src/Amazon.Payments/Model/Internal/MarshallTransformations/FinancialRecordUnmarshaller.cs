/*
 * Builds a FinancialRecord from a JSON object by walking its members. The "details" value goes to
 * the FinancialRecordDetails unmarshaller and the "summary" value to the FinancialRecordSummary
 * unmarshaller, and both read nested objects from the same reader and context. Each pass of the
 * loop tests both names, so the order of fields in the JSON does not matter. An empty response or
 * a JSON null gives null.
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
    /// Response Unmarshaller for FinancialRecord Object
    /// </summary>
    public class FinancialRecordUnmarshaller : IJsonUnmarshaller<FinancialRecord, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public FinancialRecord Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            FinancialRecord unmarshalledObject = new FinancialRecord();
            // An empty response returns null instead of the fresh record created just before.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // Members are read only while the reader stays inside this object. Each nested call
            // gets the same reader, so it advances past the value it reads before the loop
            // continues with the next member.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("details", targetDepth, ref reader))
                {
                    var unmarshaller = FinancialRecordDetailsUnmarshaller.Instance;
                    unmarshalledObject.Details = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // If a field appears twice, the later value replaces the earlier one. A field that
                // is absent leaves its property null.
                if (context.TestExpression("summary", targetDepth, ref reader))
                {
                    var unmarshaller = FinancialRecordSummaryUnmarshaller.Instance;
                    unmarshalledObject.Summary = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// The class holds no instance fields, so a single static instance can serve every call.
        /// </summary>
        private static FinancialRecordUnmarshaller _instance = new FinancialRecordUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FinancialRecordUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
