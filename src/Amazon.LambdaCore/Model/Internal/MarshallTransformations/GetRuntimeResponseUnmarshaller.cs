/*
 * Turns the JSON reply of a runtime lookup into a GetRuntimeResponse, or an error reply into a
 * typed service exception. Unmarshall walks the members of the top-level object once, matches each
 * key against a fixed list, and hands the value to a string unmarshaller or, for ReleaseLifecycle,
 * to a nested-object unmarshaller. UnmarshallException first reads the error envelope to learn its
 * code. It then parses the buffered body again with a new context and reader, so the chosen
 * exception unmarshaller sees the JSON from its start. One static instance serves every call,
 * because all parsing state lives in the context and readers passed in.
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
    /// Response Unmarshaller for GetRuntime operation
    /// </summary>
    public class GetRuntimeResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Reads the top-level object; unknown keys are skipped and absent keys leave their
        /// properties unset.
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetRuntimeResponse response = new GetRuntimeResponse();


            // The buffer size falls back to 4096 bytes when BELLATIAConfigs gives no value;
            // context.JsonMaxDepth limits nesting.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // The initial read sets the depth at which the top-level members are matched.
            context.Read(ref reader);
            // originalDepth is captured once, and every key test below is made at this same depth,
            // which ties the matches to members of the top-level object.
            var originalDepth = context.CurrentDepth;
            // Each pass handles one member. The loop stops when ReadAtDepth returns false, so an
            // empty object such as {} yields a response with no property set.
            while (context.ReadAtDepth(originalDepth, ref reader))
            {
                // Keys are tested in a fixed order and the first match wins. Because of continue,
                // at most one branch runs per member. If a key appears twice, the later value
                // overwrites the earlier one.
                if(context.TestExpression("Arn", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // For example, {"Arn":"a","Name":"n"} takes two passes: the first sets Arn,
                    // the second sets Name, and every other property is left unset.
                    response.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // The timestamp fields here are strings and are not parsed as dates.
                if (context.TestExpression("Created", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Created = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Description", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Id", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // Id and Arn are stored as separate strings exactly as received; neither is
                    // derived from the other.
                    response.Id = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastModified", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.LastModified = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LicenseInfo", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // LicenseInfo is kept as a plain string, so any structure inside it is not
                    // parsed here.
                    response.LicenseInfo = unmarshaller.Unmarshall(context, ref reader);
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
                    // ReleaseLifecycle is a nested object read whole by its own unmarshaller.
                    var unmarshaller = RuntimeReleaseLifecycleUnmarshaller.Instance;
                    response.ReleaseLifecycle = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("State", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // An unrecognised state value is kept as its raw string by the cast.
                    response.State = (RuntimeState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // No field is checked for presence before returning, so callers must allow for any
            // property being unset.
            return response;
        }


        /// <summary>
        /// Maps an error reply to a typed exception; a null or unmatched code ends in the generic
        /// exception.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The error envelope is read with the same buffer size and depth limit as a normal
            // reply.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This read consumes context.Stream, so the buffered body bytes are read again below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The inner exception and the HTTP status are stored on the envelope so that whichever
            // exception is built below carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Both the copied stream and errorContext are disposed when this block exits, and that
            // includes the early returns inside it.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
            // errorReader reads from ms rather than context.Stream, so it starts at the first byte
            // of the body.
            var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

                // Codes are compared exactly and case-sensitively.
                if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidParameterValueException"))
                {
                    // The chosen exception unmarshaller gets the envelope together with the fresh
                    // context and reader. A code of "ResourceNotFoundException", for instance,
                    // fails this test and returns from the next branch instead.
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
            // This is reached when the code is null or matches none of the four names, and by then
            // the using block has already disposed the copied stream.
            return new AmazonLambdaCoreException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Created once when the type is first used, this instance is what both GetInstance and
        /// Instance hand out.
        /// </summary>
        private static GetRuntimeResponseUnmarshaller _instance = new GetRuntimeResponseUnmarshaller();


        /// <summary>
        /// Gets the instance.
        /// </summary>
        internal static GetRuntimeResponseUnmarshaller GetInstance()
        {
            // Returns the same shared object as Instance, so internal and public callers never get
            // separate unmarshallers.
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRuntimeResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
