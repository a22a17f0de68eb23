/*
 * Reads the CBOR reply of GetCampaignTemplate into a GetCampaignTemplateResponse, and maps an
 * error reply to a typed exception. Unmarshall walks the top-level map, passes the
 * CampaignTemplate value to CampaignTemplateUnmarshaller and skips unknown keys. It pushes and
 * pops path segments in matching pairs. UnmarshallException reads the generic error fields, adds
 * the caller's inner exception and status code, and rereads the buffered body in a fresh context
 * for the exception unmarshaller matching the code. Any other code yields the service's general
 * exception.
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
    /// Response Unmarshaller for GetCampaignTemplate operation
    /// </summary>  
    public class GetCampaignTemplateResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            GetCampaignTemplateResponse response = new GetCampaignTemplateResponse();
            var reader = context.Reader;

            // The operation name frames the path for nested reads; it must be popped after the map
            // ends so the context's path stack returns to its starting depth.
            context.AddPathSegment("GetCampaignTemplate");
            reader.ReadStartMap();
            // The loop runs until the map's end marker. If CampaignTemplate never appears, the
            // property stays unset; if it appears twice, the last value wins.
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                var propName = reader.ReadTextString();
                switch (propName)
                {
                    case "CampaignTemplate":
                        context.AddPathSegment("CampaignTemplate");
                        // The nested structure is handed to its own unmarshaller while the path
                        // holds "CampaignTemplate", so its reads are reported under that key.
                        response.CampaignTemplate = CampaignTemplateUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Skipping the whole value keeps the reader aligned on the next key when
                        // the reply carries fields this code does not handle.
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
            // The generic error parse runs first so that code, message, type and request id are
            // known before choosing which exception to build.
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;            
            errorResponse.StatusCode = statusCode;

            // Build a sub-context over the buffered body for exception deserializers.
            var bodyBytes = context.GetResponseBodyBytes();
            // The buffered body is wrapped in a new stream and context so the chosen exception
            // unmarshaller starts at the first byte, separately from the original reader. Both are
            // disposed even when a branch returns early.
            using (var inner = new MemoryStream(bodyBytes))
            using (var innerContext = new CborUnmarshallerContext(inner, false, context.ResponseData, false))
            {
                // Each check is an exact, case-sensitive match. A code such as
                // "ValidationException" routes to its own unmarshaller; a null code falls through
                // every check.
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

            // Unrecognised codes still produce an exception carrying all the generic error
            // details.
            return new AmazonPartnerCentralMarketingException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The class has no instance fields, so one static object is reused for every reply.
        /// </summary>
        private static GetCampaignTemplateResponseUnmarshaller _instance = new GetCampaignTemplateResponseUnmarshaller();        

        internal static GetCampaignTemplateResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignTemplateResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
