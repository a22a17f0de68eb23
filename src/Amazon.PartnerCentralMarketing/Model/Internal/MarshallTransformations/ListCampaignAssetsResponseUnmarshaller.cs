/*
 * Reads the CBOR reply of ListCampaignAssets into a ListCampaignAssetsResponse, and maps error
 * replies to typed exceptions. Unmarshall walks the top-level map, building Items as a list of
 * CampaignAssetSummary through CampaignAssetSummaryUnmarshaller and reading NextToken as text. It
 * skips every other key and keeps the path segments balanced. UnmarshallException reads the
 * generic error fields and adds the caller's inner exception and status code. It then reparses the
 * buffered body in a fresh context with the exception unmarshaller named by the error code, and
 * falls back to the service's general exception for any other code.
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
    /// Response Unmarshaller for ListCampaignAssets operation
    /// </summary>  
    public class ListCampaignAssetsResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            ListCampaignAssetsResponse response = new ListCampaignAssetsResponse();
            var reader = context.Reader;

            // The operation name roots the path for everything read below; the pop after the map's
            // end restores the caller's depth.
            context.AddPathSegment("ListCampaignAssets");
            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                var propName = reader.ReadTextString();
                switch (propName)
                {
                    case "Items":
                        context.AddPathSegment("Items");
                        // A new list unmarshaller wraps the shared element unmarshaller, and each
                        // map in the CBOR array becomes one CampaignAssetSummary.
                        response.Items = new CborListUnmarshaller<CampaignAssetSummary, CampaignAssetSummaryUnmarshaller>(CampaignAssetSummaryUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "NextToken":
                        context.AddPathSegment("NextToken");
                        // When the reply has no NextToken key, the property is left unset, the
                        // same as for a missing Items key.
                        response.NextToken = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Skipping an unknown key's whole value keeps the reader on the next key.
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
            // Code, message, type and request id come from this generic parse. The caller's inner
            // exception and status code are attached before any exception is built.
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;            
            errorResponse.StatusCode = statusCode;

            // Build a sub-context over the buffered body for exception deserializers.
            var bodyBytes = context.GetResponseBodyBytes();
            // A fresh stream and context over the buffered body let the specific unmarshaller read
            // from the first byte, apart from context's reader. The using blocks dispose both on
            // every exit path.
            using (var inner = new MemoryStream(bodyBytes))
            using (var innerContext = new CborUnmarshallerContext(inner, false, context.ResponseData, false))
            {
                // Matching is exact and case-sensitive. "ResourceNotFoundException", for example,
                // routes to ResourceNotFoundExceptionUnmarshaller, while a null code matches none
                // of the five names.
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

            // When no name matched, the generic error details are kept in the service-wide
            // exception, so nothing parsed is lost.
            return new AmazonPartnerCentralMarketingException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// One shared instance handles every reply, since the class stores nothing per call.
        /// </summary>
        private static ListCampaignAssetsResponseUnmarshaller _instance = new ListCampaignAssetsResponseUnmarshaller();        

        internal static ListCampaignAssetsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCampaignAssetsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
