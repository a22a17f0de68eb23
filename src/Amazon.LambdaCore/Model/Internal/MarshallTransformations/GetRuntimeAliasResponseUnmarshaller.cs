/*
 * Turns the JSON body of a GetRuntimeAlias reply into a GetRuntimeAliasResponse, and turns an
 * error reply into a typed exception. Unmarshall makes one forward pass over the top-level object,
 * handing each recognised key to a string, enum or nested unmarshaller that advances the same
 * streaming reader. UnmarshallException reads the error code from the live stream, then parses a
 * copy of the body bytes in a new context for the chosen exception unmarshaller. All work goes
 * through one shared instance with no instance fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;

using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Model.Internal.MarshallTransformations;
using Amazon.LambdaCore.Internal;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetRuntimeAlias operation
    /// </summary>
    public class GetRuntimeAliasResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Fills the response by testing each top-level key against a fixed list of names. An
        /// unmatched key leaves the response unchanged, and absent members keep the object's
        /// starting values.
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetRuntimeAliasResponse response = new GetRuntimeAliasResponse();


            // The buffer size falls back to 4096 bytes when BELLATIAConfigs gives no value;
            // context.JsonMaxDepth limits nesting.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This read lands on the opening token of the body. The depth taken right after it is
            // what ReadAtDepth uses to walk the members of that level.
            context.Read(ref reader);
            var originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth, ref reader))
            {
                if(context.TestExpression("Arn", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // The value unmarshaller consumes the value from the shared reader, and
                    // continue skips the remaining tests for this key.
                    response.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Compatibility", originalDepth, ref reader))
                {
                    var unmarshaller = CompatibilityUnmarshaller.Instance;
                    // Compatibility is read by its own unmarshaller with the same context and
                    // reader, so the whole value is consumed before the loop resumes.
                    response.Compatibility = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Created", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // Created is kept as a plain string with no date parsing here. The same holds
                    // for LastModified and PendingDeletionAt below.
                    response.Created = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Description", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastModified", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.LastModified = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Name", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Name = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("PendingDeletionAt", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.PendingDeletionAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("ReleaseLifecycle", originalDepth, ref reader))
                {
                    var unmarshaller = RuntimeReleaseLifecycleUnmarshaller.Instance;
                    // ReleaseLifecycle, like Compatibility, goes to a dedicated unmarshaller
                    // rather than a scalar one.
                    response.ReleaseLifecycle = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("RuntimeVersion", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.RuntimeVersion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("RuntimeVersionArn", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.RuntimeVersionArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("State", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // State is the only field here cast from a string to an enum type,
                    // RuntimeAliasState.
                    response.State = (RuntimeAliasState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }


        /// <summary>
        /// Chooses an exception by the error code found in the body. A null code, or an
        /// unrecognised one, yields a generic AmazonLambdaCoreException.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This parse reads from context.Stream, so the specific unmarshallers below are given
            // a fresh stream over the saved body bytes instead.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // Inner exception and status are set first, so they travel on errorResponse into every
            // branch and into the fallback.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The MemoryStream and second context are disposed when the block ends, including when
            // a branch returns early.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
            var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

                // The null check guards the Equals call on Code. The match is exact and
                // case-sensitive.
                if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidParameterValueException"))
                {
                    return InvalidParameterValueExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ServiceException"))
                {
                    return ServiceExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("TooManyRequestsException"))
                {
                    return TooManyRequestsExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // Reached when the code is null or matches none of the four names tested above.
            return new AmazonLambdaCoreException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        private static GetRuntimeAliasResponseUnmarshaller _instance = new GetRuntimeAliasResponseUnmarshaller();


        /// <summary>
        /// Gets the instance.
        /// </summary>
        internal static GetRuntimeAliasResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRuntimeAliasResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
