/*
 * Builds a ValidationException from an error reply. The common error fields come from an
 * ErrorResponse, and the body is then walked for the "reason" string and the "fieldList" array of
 * per-field problems. The operations' error unmarshallers call the three-argument overload with
 * their parsed ErrorResponse and a reader over a fresh copy of the body.
 */
using System;
using System.Text.Json;

using Amazon.OpenSearchMemory.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ValidationException Object
    /// </summary>  
    public class ValidationExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ValidationException, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the ValidationException
        /// </summary> 
        public ValidationException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Without a parsed ErrorResponse a blank one is used, so message, code, type and
            // request id stay unset and only body fields are filled.
            return Unmarshall(context, new Amazon.Runtime.Internal.ErrorResponse(), ref reader);
        }


        /// <summary>
        /// Unmarshaller the error response to the service response.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="errorResponse"></param> 
        /// <returns></returns>
        public ValidationException Unmarshall(JsonUnmarshallerContext context, Amazon.Runtime.Internal.ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {
            // The exception starts from the generic fields, so it keeps the same message, code and
            // status that the generic fallback exception would carry.
            ValidationException response = new ValidationException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
            // An empty body skips parsing entirely, leaving FieldList and Reason unassigned.
            if (context.Stream.Length > 0)
            {
                context.Read(ref reader);
                int currentDepth = context.CurrentDepth;
                while (context.ReadAtDepth(currentDepth, ref reader))
                {
                    if (context.TestExpression("fieldList", currentDepth, ref reader))
                    {
                        // Each array element is parsed by ValidationExceptionFieldUnmarshaller;
                        // for example, [{"name":"spaceId","message":"..."}] yields a one-item
                        // list.
                        var unmarshaller = new JsonListUnmarshaller<ValidationExceptionField, ValidationExceptionFieldUnmarshaller>(ValidationExceptionFieldUnmarshaller.Instance);
                        response.FieldList = unmarshaller.Unmarshall(context, ref reader);
                        continue;
                    }
                    if (context.TestExpression("reason", currentDepth, ref reader))
                    {
                        var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                        // Reason is read as a plain string.
                        response.Reason = unmarshaller.Unmarshall(context, ref reader);
                        continue;
                    }
                }

            }
            return response;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ValidationExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// The unmarshaller is stateless, so one instance serves every operation that maps this
        /// error.
        /// </summary>
        private static ValidationExceptionUnmarshaller _instance = new ValidationExceptionUnmarshaller();
    }
}
