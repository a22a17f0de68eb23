/*
 * Turns a JSON value in a service response into an AccountReference. Unmarshall gives null for an
 * empty response or a JSON null; otherwise it reads past every token nested inside the value and
 * returns a new AccountReference without setting anything on it.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.NetworkSecurityManager.Model;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AccountReference Object
    /// </summary>
    public class AccountReferenceUnmarshaller : IJsonUnmarshaller<AccountReference, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public AccountReference Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            AccountReference unmarshalledObject = new AccountReference();
            if (context.IsEmptyResponse)
                return null;
            // Moves onto the value's first token so the null check below can look at its type.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // Records the value's depth so the loop stops at the value's end, leaving the reader
            // positioned for the caller's next token.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Holds no per-call state, so one instance serves every caller.
        /// </summary>
        private static AccountReferenceUnmarshaller _instance = new AccountReferenceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static AccountReferenceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
