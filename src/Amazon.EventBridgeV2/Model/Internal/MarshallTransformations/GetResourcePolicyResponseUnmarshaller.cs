/*
 * Turns a GetResourcePolicy response body into a GetResourcePolicyResponse, or an error body into
 * a typed exception. The success path reads one CBOR map of four string fields under a
 * GetResourcePolicy path segment and skips unknown keys. The error path first decodes the generic
 * error fields. It then rereads the response bytes through a fresh context, so that the exception
 * unmarshaller chosen by the error code can parse the same body again. Codes it does not recognise
 * fall back to an AmazonEventBridgeV2Exception built from the generic fields.
 */
using Amazon.Runtime;
using static Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext;
using Amazon.Runtime.Internal.Transform;
using System;
using System.IO;
using System.Formats.Cbor;
using System.Net;

using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetResourcePolicy Response Unmarshaller
    /// </summary>       
    public class GetResourcePolicyResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// This expects the body to begin with a CBOR map and, unlike the nested unmarshallers, has
        /// no empty or null branch.
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            var response = new GetResourcePolicyResponse();
            var reader = context.Reader;
            // The operation name is pushed as the root path segment and popped only after the map
            // ends, so each field's path is nested under it.
            context.AddPathSegment("GetResourcePolicy");
            reader.ReadStartMap();
            while(reader.PeekState() != CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "PolicyDocument":
                        context.AddPathSegment("PolicyDocument");
                        // All four fields are read as plain strings, and any that are absent stay
                        // unset on the response.
                        response.PolicyDocument = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "PolicyName":
                        context.AddPathSegment("PolicyName");
                        response.PolicyName = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "ResourceArn":
                        context.AddPathSegment("ResourceArn");
                        response.ResourceArn = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "RevisionId":
                        context.AddPathSegment("RevisionId");
                        response.RevisionId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // An unknown key's value is skipped whole, so the loop keeps reading keys.
                        reader.SkipValue();
                    break;
                }
            }

            reader.ReadEndMap();
            // This pop balances the root segment pushed before the map.
            context.PopPathSegment();
            return response;
        }


        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The generic error reader works on the original context, while the specific exception
            // readers get a separate context over the body bytes.
            var errorResponse = Amazon.Extensions.CborProtocol.Internal.Transform.CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a new MemoryStream so that parsing starts again from
            // the first byte.
            using (var memoryStream = new MemoryStream(context.GetResponseBodyBytes()))
            {
                using (var unmarshallerContext = new CborUnmarshallerContext(memoryStream, false, context.ResponseData, false))
                {
                    // Codes are compared exactly and in order, and the first match returns. For
                    // example, ThrottlingException fails the four checks before it and goes to
                    // ThrottlingExceptionUnmarshaller.
                    if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                    {
                        return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("InternalException"))
                    {
                        return InternalExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidInputException"))
                    {
                        return InvalidInputExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                    {
                        return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse);
                    }
                    if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                    {
                        return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(unmarshallerContext, errorResponse);
                    }
                }
            }
            // This is reached when the code is null or matches none of the five names; the generic
            // exception keeps the message, inner exception, type, code, request id and status
            // code.
            return new AmazonEventBridgeV2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// This single shared instance sits behind both GetInstance and Instance.
        /// </summary>
        private static GetResourcePolicyResponseUnmarshaller _instance = new GetResourcePolicyResponseUnmarshaller();

        internal static GetResourcePolicyResponseUnmarshaller GetInstance()
        {
            return GetResourcePolicyResponseUnmarshaller._instance;
        }

        public static GetResourcePolicyResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
