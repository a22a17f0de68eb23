/*
 * Turns a create-network-connector HTTP response into a CreateNetworkConnectorResponse on success,
 * or into a typed exception on failure. Unmarshall streams the body and copies each known
 * top-level property into the response. UnmarshallException first parses the error code from the
 * stream. It then reads the saved body bytes again from a fresh stream, so the matching exception
 * unmarshaller can read its own fields from the start. A code that matches none of the five known
 * names produces a generic AmazonLambdaCoreException.
 */
using System;
using System.IO;
using System.Net;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Create Network Connector Response Unmarshaller
    /// </summary>
    public class CreateNetworkConnectorResponseUnmarshaller : JsonResponseUnmarshaller
    {
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            CreateNetworkConnectorResponse response = new CreateNetworkConnectorResponse();
            // The reader buffer is 4096 bytes unless BELLATIAConfigs sets another size. The nesting
            // limit comes from the context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            
            // The first read lands on the root token, and that token's depth bounds the property
            // loop. Properties with other names are passed over with no assignment.
            context.Read(ref reader);
            int targetDepth = context.CurrentDepth;

            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("Arn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Arn = (String)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Configuration", targetDepth, ref reader))
                {
                    var unmarshaller = NetworkConnectorConfigurationUnmarshaller.Instance;
                    response.Configuration = (NetworkConnectorConfiguration)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Id", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Id = (String)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Name", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Name = (String)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("OperatorRole", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.OperatorRole = (String)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("State", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // State arrives as a JSON string and is cast to NetworkConnectorState, in the
                    // same way ManagedInstances is read in the Compatibility unmarshaller.
                    response.State = (NetworkConnectorState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Version", targetDepth, ref reader))
                {
                    var unmarshaller = NullableLongUnmarshaller.Instance;
                    // Version is read as a nullable long, so it stays null when the property is
                    // absent from the body.
                    response.Version = (long?)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("VersionArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.VersionArn = (String)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return response;
        }

        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // This first reader consumes context.Stream to get the code, message, type and request
            // id that decide which exception is built.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The original stream has already been read by this point. The body bytes held by the
            // context are wrapped in a new MemoryStream, so each specific unmarshaller gets a
            // reader that starts at the beginning of the body.
            using (var contextStream = new MemoryStream(context.GetResponseBodyBytes()))
            {
                // The new context shares the original ResponseData. It and the memory stream are
                // both disposed when the chosen unmarshaller returns.
                using (var contextWithStream = new JsonUnmarshallerContext(contextStream, false, context.ResponseData, false))
                {
                    var readerWithStream = new StreamingUtf8JsonReader(contextStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);

                    // Codes are compared ordinally, so the case must match exactly. For example,
                    // invalidParameterValueException matches no branch and ends in the generic
                    // exception below.
                    if (string.Equals(errorResponse.Code, "InvalidParameterValueException", StringComparison.Ordinal))
                    {
                        return InvalidParameterValueExceptionUnmarshaller.Instance.Unmarshall(contextWithStream, errorResponse, ref readerWithStream);
                    }
                    if (string.Equals(errorResponse.Code, "NetworkConnectorLimitExceededException", StringComparison.Ordinal))
                    {
                        return NetworkConnectorLimitExceededExceptionUnmarshaller.Instance.Unmarshall(contextWithStream, errorResponse, ref readerWithStream);
                    }
                    if (string.Equals(errorResponse.Code, "ResourceConflictException", StringComparison.Ordinal))
                    {
                        return ResourceConflictExceptionUnmarshaller.Instance.Unmarshall(contextWithStream, errorResponse, ref readerWithStream);
                    }
                    if (string.Equals(errorResponse.Code, "ServiceException", StringComparison.Ordinal))
                    {
                        return ServiceExceptionUnmarshaller.Instance.Unmarshall(contextWithStream, errorResponse, ref readerWithStream);
                    }
                    if (string.Equals(errorResponse.Code, "TooManyRequestsException", StringComparison.Ordinal))
                    {
                        return TooManyRequestsExceptionUnmarshaller.Instance.Unmarshall(contextWithStream, errorResponse, ref readerWithStream);
                    }
                }
            }
            // This is the fallback for an unknown or absent code. The generic exception carries
            // the parsed message, type, code and request id, plus the inner exception and status
            // code set above.
            return new AmazonLambdaCoreException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static CreateNetworkConnectorResponseUnmarshaller _instance = new CreateNetworkConnectorResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateNetworkConnectorResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Instance and GetInstance both return the one shared instance held in the static field.
        /// </summary>
        internal static CreateNetworkConnectorResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

    }
}
