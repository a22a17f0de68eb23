/*
 * Maps the JSON body of a successful GetWebFunctionEndpoint call onto a
 * GetWebFunctionEndpointResponse, and maps an error body onto one of five service exceptions or
 * the base exception. Unmarshall reads the top-level object once. It matches each member name
 * against a fixed set and delegates the value to a string, date, list, dictionary or nested-object
 * unmarshaller. UnmarshallException parses the error envelope, then replays the saved body bytes
 * so the exception unmarshaller chosen by Code reads the body from its start. A single shared
 * instance is returned by Instance and GetInstance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Encodings.Web;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;
using Amazon.LambdaWeb.Model.Internal.MarshallTransformations;
using Amazon.LambdaWeb.Internal;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetWebFunctionEndpoint Response Unmarshaller
    /// </summary>
    public class GetWebFunctionEndpointResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetWebFunctionEndpointResponse response = new GetWebFunctionEndpointResponse();
            // When the BELLATIAConfigs buffer setting is null, the reader falls back to a 0x1000
            // buffer. The maximum depth is the context's limit.
            Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
            context.Read(ref reader);
            // Captured after the opening read, this depth marks the response object's own members.
            // ReadAtDepth returns false once that object ends, so the name tests below only ever
            // see top-level names.
            int currentDepth = context.CurrentDepth;
            while(context.ReadAtDepth(currentDepth, ref reader))
            {
                // The tests run in sequence and each match ends with continue, so at most one
                // branch runs per member. A member named by no test sets nothing on the response.
                if(context.TestExpression("authType", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The string result is converted through AuthType's explicit conversion from
                    // string. The same pattern is used for AutoDeploymentMode, EndpointType,
                    // EndpointState and EndpointUpdateStatus below.
                    response.AuthType = (AuthType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("autoDeploymentMode", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.AutoDeploymentMode = (AutoDeploymentMode)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("createdAt", currentDepth, ref reader))
                {
                    // CreatedAt and UpdatedAt are both read by the shared nullable DateTime
                    // unmarshaller, so the timestamp format accepted is decided there, not here.
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("description", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("domainName", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.DomainName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("endpointArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.EndpointArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("endpointName", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.EndpointName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("endpointType", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.EndpointType = (EndpointType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("functionArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.FunctionArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("regionalEndpoints", currentDepth, ref reader))
                {
                    // Unlike most branches, this one builds a new dictionary unmarshaller each
                    // time, composed from a string key unmarshaller and the RegionalEndpoint value
                    // unmarshaller. For example, an object with two region keys yields a two-entry
                    // dictionary.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, RegionalEndpoint, StringUnmarshaller, RegionalEndpointUnmarshaller>(StringUnmarshaller.Instance, RegionalEndpointUnmarshaller.Instance);
                    response.RegionalEndpoints = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("regions", currentDepth, ref reader))
                {
                    // Regions is a JSON array of strings, read element by element into a list by a
                    // list unmarshaller built for this member.
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    response.Regions = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("revisionWeights", currentDepth, ref reader))
                {
                    // Each element of the revisionWeights array is read by
                    // RevisionWeightUnmarshaller, giving a list of RevisionWeight objects.
                    var unmarshaller = new JsonListUnmarshaller<Amazon.LambdaWeb.Model.RevisionWeight, RevisionWeightUnmarshaller>(RevisionWeightUnmarshaller.Instance);
                    response.RevisionWeights = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("scalingConfig", currentDepth, ref reader))
                {
                    // ScalingConfig and, further down, ThrottleConfig are nested objects. Each is
                    // read whole by its own singleton unmarshaller before the loop resumes at this
                    // depth.
                    var unmarshaller = ScalingConfigUnmarshaller.Instance;
                    response.ScalingConfig = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("state", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.State = (EndpointState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("stateReason", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.StateReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("throttleConfig", currentDepth, ref reader))
                {
                    var unmarshaller = ThrottleConfigUnmarshaller.Instance;
                    response.ThrottleConfig = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("updateStatus", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.UpdateStatus = (EndpointUpdateStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("updateStatusReason", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.UpdateStatusReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if(context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

            }


            // Members missing from the body leave their properties unset, so callers must not
            // assume every field is populated.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="innerException"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
            // The first reader consumes the original stream while the generic unmarshaller pulls
            // out Code, Message, Type and RequestId. The inner exception and status code are added
            // afterwards, so every result below carries them.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Because that stream has been read, the body bytes are wrapped in a new MemoryStream
            // and context. A third reader is then built over the copy for the specific exception
            // unmarshaller.
            byte[] restoreBody = context.GetResponseBodyBytes();
            using (var streamCopy = new MemoryStream(restoreBody))
            using (var contextCopy = new JsonUnmarshallerContext(streamCopy, false, context.ResponseData))
            {
                Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader readerCopy = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(streamCopy, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(0x1000), context.JsonMaxDepth);
                // Five codes map to specific exception types for this operation. Matching is exact
                // and case-sensitive, and a null Code skips them all.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(contextCopy,errorResponse, ref readerCopy);
                }
            }
            // Any unlisted code, or a missing one, yields the service's base exception from the
            // envelope fields. The copied stream and context are already disposed by this point.
            return new AmazonLambdaWebException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// With no instance fields to hold per-call state, one instance serves all callers through
        /// Instance and GetInstance.
        /// </summary>
        private static GetWebFunctionEndpointResponseUnmarshaller _instance = new GetWebFunctionEndpointResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetWebFunctionEndpointResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        internal static GetWebFunctionEndpointResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
    }
}
