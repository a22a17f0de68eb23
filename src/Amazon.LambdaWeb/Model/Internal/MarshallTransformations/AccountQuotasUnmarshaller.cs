using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AccountQuotas Object
    /// </summary>
    public class AccountQuotasUnmarshaller : IJsonUnmarshaller<AccountQuotas, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public AccountQuotas Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            AccountQuotas unmarshalledObject = new AccountQuotas();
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

        private static AccountQuotasUnmarshaller _instance = new AccountQuotasUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AccountQuotasUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
