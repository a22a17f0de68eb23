/*
 * Converts a DeleteService reply into a DeleteServiceResponse by reading serviceArn from the
 * top-level JSON object. Error replies go through UnmarshallException. It reads the error
 * envelope, then parses a buffered copy of the body with the unmarshaller chosen by error code, or
 * falls back to a general service exception. GetInstance and Instance both expose one static
 * instance.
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
    /// Response Unmarshaller for DeleteService operation
    /// </summary>  
    public class DeleteServiceResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            DeleteServiceResponse response = new DeleteServiceResponse();
            // The reader uses the configured buffer size, or 4096 bytes if none is set, together
            // with the context's depth limit.
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

            // Recording the depth after the first token restricts the loop to properties directly
            // inside the top-level object.
            context.Read(ref reader); int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // serviceArn is the only property taken. Anything else is ignored, and a second
                // serviceArn replaces the first.
                if (context.TestExpression("serviceArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.ServiceArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // A reply lacking serviceArn produces a response whose ServiceArn is unset.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            StreamingUtf8JsonReader reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Reading the envelope consumes the original stream. The typed unmarshallers therefore
            // read from a new stream over the saved body bytes.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A private context over the copied bytes gives the exception unmarshaller a reader
            // positioned at the start of the body.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var privateContext = new JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
                StreamingUtf8JsonReader privateReader = new StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
                // Codes must match exactly, including letter case. A null code falls past all five
                // checks.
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

            // Any code other than the five names, or a null code, ends here with a general
            // exception holding the envelope details and the status code.
            return new AmazonResiliencehubv2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once when the type initializes; both accessors return it.
        /// </summary>
        private static DeleteServiceResponseUnmarshaller _instance = new DeleteServiceResponseUnmarshaller();        

        /// <summary>
        /// Gets the instance of the DeleteServiceResponseUnmarshaller
        /// </summary>
        internal static DeleteServiceResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the instance of the DeleteServiceResponseUnmarshaller
        /// </summary>
        public static DeleteServiceResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
