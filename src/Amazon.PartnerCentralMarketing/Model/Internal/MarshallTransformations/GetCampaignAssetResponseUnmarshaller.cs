/*
 * Turns a GetCampaignAsset reply into either a response holding one Asset object or a typed
 * service exception. Unmarshall wraps the read in an operation path segment, hands the Asset value
 * to CampaignAssetUnmarshaller, and skips any other key. UnmarshallException decodes the common
 * error fields, then parses the raw body again through a fresh context so the exception
 * unmarshaller chosen by error code starts at the first byte. Codes not matched become a general
 * AmazonPartnerCentralMarketingException.
 */
using System;
using System.IO;
using System.Net;
using Amazon.PartnerCentralMarketing.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

using System.Formats.Cbor;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetCampaignAsset operation
    /// </summary>  
    public class GetCampaignAssetResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context)
        {
            GetCampaignAssetResponse response = new GetCampaignAssetResponse();
            var reader = context.Reader;

            // The operation segment prefixes nested paths such as the Asset member, and it is
            // popped after the map ends.
            context.AddPathSegment("GetCampaignAsset");

            // The body must be a CBOR map, because ReadStartMap throws on any other first item.
            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "Asset":
                        context.AddPathSegment("Asset");
                        // CampaignAssetUnmarshaller reads the whole nested value, and it returns
                        // null when that value is a CBOR null.
                        response.Asset = CampaignAssetUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Every key other than Asset has its full value skipped, so the reader
                        // reaches the end marker.
                        reader.SkipValue();
                        break;
                }
            }

            reader.ReadEndMap();

            // Popped after ReadEndMap so the caller's path is restored.
            context.PopPathSegment();

            return response;
        }


        public override AmazonServiceException UnmarshallException(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Reads the shared error fields, such as code, message, type and request id, from the
            // original context.
            var errorResponse = Amazon.Extensions.CborProtocol.Internal.Transform.CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The original reader has already passed through the body, so its bytes are taken
            // again for a new stream that starts at the beginning.
            var responseBodyBytes = context.GetResponseBodyBytes();

            // Both disposables are released when the block exits, whether a branch returns early
            // or none matches.
            using (var stream = new MemoryStream(responseBodyBytes))
            using (var errorContext = new Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext(stream, false, context.ResponseData, false))
            {
                // Codes are compared exactly and case-sensitively. For example,
                // "ResourceNotFoundException" goes to ResourceNotFoundExceptionUnmarshaller, and a
                // null code matches no branch.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse);
                }
            }
            // The fallback keeps the decoded message, type, code, request id and status code, plus
            // the inner exception.
            return new AmazonPartnerCentralMarketingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }


        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetCampaignAssetResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignAssetResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static GetCampaignAssetResponseUnmarshaller _instance = new GetCampaignAssetResponseUnmarshaller();
    }
}
