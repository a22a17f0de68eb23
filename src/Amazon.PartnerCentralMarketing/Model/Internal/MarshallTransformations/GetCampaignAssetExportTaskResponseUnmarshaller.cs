/*
 * Turns a GetCampaignAssetExportTask reply into either a response object or a typed service
 * exception. Unmarshall wraps the read in an operation path segment, walks the body map, and
 * assigns each known key through a string, timestamp, enum or nested-object unmarshaller, skipping
 * any other key. UnmarshallException decodes the common error fields, then parses the raw body
 * again in a fresh context so the exception unmarshaller chosen by error code reads it from the
 * beginning. Unmatched codes become a general AmazonPartnerCentralMarketingException.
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
    /// Response Unmarshaller for GetCampaignAssetExportTask operation
    /// </summary>  
    public class GetCampaignAssetExportTaskResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context)
        {
            GetCampaignAssetExportTaskResponse response = new GetCampaignAssetExportTaskResponse();
            var reader = context.Reader;

            // Every member path read below is prefixed by this segment until it is popped after
            // the map.
            context.AddPathSegment("GetCampaignAssetExportTask");

            // The body is expected to be a CBOR map, and ReadStartMap throws if the first item is
            // anything else.
            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "CreatedAt":
                        context.AddPathSegment("CreatedAt");
                        // Nullable timestamps let CreatedAt and ExpiresAt stay null when the
                        // service leaves those keys out.
                        response.CreatedAt = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "DownloadUrl":
                        context.AddPathSegment("DownloadUrl");
                        response.DownloadUrl = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "ExpiresAt":
                        context.AddPathSegment("ExpiresAt");
                        response.ExpiresAt = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "FailureReason":
                        context.AddPathSegment("FailureReason");
                        // FailureReason is a nested object read by its own unmarshaller, which
                        // consumes its whole value.
                        response.FailureReason = CampaignAssetExportFailureReasonUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Id":
                        context.AddPathSegment("Id");
                        response.Id = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Status":
                        context.AddPathSegment("Status");
                        // The status text becomes CampaignAssetExportTaskStatus through that
                        // type's explicit conversion from string.
                        response.Status = (CampaignAssetExportTaskStatus)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Keys outside this set have their values skipped whole, so later keys are
                        // still read in place.
                        reader.SkipValue();
                        break;
                }
            }

            reader.ReadEndMap();

            // Popping after the end marker restores the path for the caller.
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
            // The first reader has already gone through the body, so the bytes are fetched again
            // to give the specific unmarshaller a stream that starts at the beginning.
            var responseBodyBytes = context.GetResponseBodyBytes();

            // The using blocks dispose the stream and errorContext on every exit, including the
            // early returns inside.
            using (var stream = new MemoryStream(responseBodyBytes))
            using (var errorContext = new Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext(stream, false, context.ResponseData, false))
            {
                // The comparison is exact and case-sensitive. For example, "ValidationException"
                // reaches ValidationExceptionUnmarshaller, while a null or unlisted code falls
                // through to the general exception.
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
            // The general exception keeps every decoded error field along with the status code and
            // inner exception.
            return new AmazonPartnerCentralMarketingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }


        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetCampaignAssetExportTaskResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignAssetExportTaskResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static GetCampaignAssetExportTaskResponseUnmarshaller _instance = new GetCampaignAssetExportTaskResponseUnmarshaller();
    }
}
