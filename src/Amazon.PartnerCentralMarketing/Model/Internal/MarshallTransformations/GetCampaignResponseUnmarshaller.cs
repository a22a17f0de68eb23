/*
 * Reads the CBOR reply of GetCampaign into a GetCampaignResponse and turns an error reply into a
 * typed service exception. Unmarshall walks the top-level map, hands the Campaign value to
 * CampaignUnmarshaller and skips every other key, keeping the context's path segments balanced.
 * UnmarshallException first reads the generic error fields. It then rereads the buffered body
 * through a fresh context, so that the unmarshaller matching the error code can pick up its own
 * fields. A code outside the five known names falls back to the service's general exception.
 */
using System;
using System.Formats.Cbor;
using System.IO;
using System.Net;

using Amazon.PartnerCentralMarketing.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetCampaign operation
    /// </summary>  
    public class GetCampaignResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            GetCampaignResponse response = new GetCampaignResponse();
            var reader = context.Reader;

            // The operation name is pushed before reading and popped at the end, so nested
            // unmarshallers see paths rooted at GetCampaign. Each push inside the loop is paired
            // with a pop for the same reason.
            context.AddPathSegment("GetCampaign");
            reader.ReadStartMap();
            // Keys are read until the map's end marker. A reply without a Campaign key leaves
            // response.Campaign unset, and a repeated key overwrites the earlier value.
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                var propName = reader.ReadTextString();
                switch (propName)
                {
                    case "Campaign":
                        context.AddPathSegment("Campaign");
                        response.Campaign = CampaignUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // The whole value of an unknown key is skipped, so fields this code does
                        // not know about neither throw nor leave the reader mid-value.
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();
            context.PopPathSegment();

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context">The error context.</param>
        /// <param name="innerException">An inner exception.</param>
        /// <param name="statusCode">The HTTP status code.</param>
        /// <returns>The Exception object that includes the error message.</returns>
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The generic parse supplies code, message, type and request id. The inner exception
            // and status code come from the caller and are attached before any exception is built
            // from this object.
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;            
            errorResponse.StatusCode = statusCode;

            // Build a sub-context over the buffered body for exception deserializers.
            var bodyBytes = context.GetResponseBodyBytes();
            // A new stream over the buffered bytes lets the specific unmarshaller read the body
            // from its start, independent of context's reader. Both the stream and the sub-context
            // are disposed when the using blocks end, including on the early returns.
            using (var inner = new MemoryStream(bodyBytes))
            using (var innerContext = new CborUnmarshallerContext(inner, false, context.ResponseData, false))
            {
                // Codes are compared with ordinal, case-sensitive equality. For example,
                // "ThrottlingException" goes to ThrottlingExceptionUnmarshaller, while a null or
                // differently cased code matches none of the five names.
                if (string.Equals(errorResponse.Code, "AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse);
                }
                if (string.Equals(errorResponse.Code, "InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse);
                }
                if (string.Equals(errorResponse.Code, "ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse);
                }
                if (string.Equals(errorResponse.Code, "ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse);
                }
                if (string.Equals(errorResponse.Code, "ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse);
                }
            }

            // Only reached when no known name matched; the generic fields are carried over
            // unchanged into the service-wide exception.
            return new AmazonPartnerCentralMarketingException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// One shared instance serves every call; the class holds no per-call fields.
        /// </summary>
        private static GetCampaignResponseUnmarshaller _instance = new GetCampaignResponseUnmarshaller();        

        internal static GetCampaignResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
