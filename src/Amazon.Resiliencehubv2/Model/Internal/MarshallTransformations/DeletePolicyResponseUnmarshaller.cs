/*
 * Turns the JSON body of a DeletePolicy reply into a DeletePolicyResponse, or turns an error body
 * into a typed service exception. Unmarshall walks the top-level object and copies only the
 * policyArn property. UnmarshallException first reads the error envelope. It then re-reads the
 * saved body bytes from a fresh stream, so a code-specific exception unmarshaller can parse the
 * body from its start. One shared instance, reached through GetInstance or Instance, serves every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeletePolicy operation
    /// </summary>  
    public class DeletePolicyResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            DeletePolicyResponse response = new DeletePolicyResponse();
            // The reader pulls from the context's stream using the configured buffer size, or 4096
            // bytes when no size has a value, and is capped at the context's maximum JSON depth.
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // Reading the first token and recording its depth makes the loop below visit only the
            // direct properties of the top-level object. Nested values are consumed by whichever
            // unmarshaller handles their property.
            context.Read(ref reader); int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // Properties other than policyArn are passed over and leave the response
                // untouched. If policyArn appears twice, the later value overwrites the earlier
                // one.
                if (context.TestExpression("policyArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.PolicyArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // A body with no policyArn still yields a response, with PolicyArn left unset.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This read consumes the context's stream, which is why the typed unmarshallers below
            // are handed a private context over a MemoryStream of the buffered body bytes.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var privateContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                StreamingUtf8JsonReader privateReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes are compared with ordinal, case-sensitive Equals, so a code that differs
                // only in letter case matches no branch. A null code skips every branch.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ConflictException"))
                {
                    return ConflictExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(privateContext, errorResponse, ref privateReader);
                }
            }

            // Reached when the code is null or names none of the five handled exceptions, so the
            // caller still gets a service exception carrying the message, type, code, request id
            // and status code.
            return new AmazonResiliencehubv2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once when the type is initialized; GetInstance and Instance both return this
        /// same object.
        /// </summary>
        private static DeletePolicyResponseUnmarshaller _instance = new DeletePolicyResponseUnmarshaller();        

        /// <summary>
        /// Gets the instance of the DeletePolicyResponseUnmarshaller
        /// </summary>
        internal static DeletePolicyResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeletePolicyResponseUnmarshaller
        /// </summary>
        public static DeletePolicyResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
