/*
 * Turns a GetCampaignAssetActivationTask reply into either a response object or a typed service
 * exception. Unmarshall pushes the operation name onto the context path, reads the body map key by
 * key, sends each known key to a string, timestamp, enum or list unmarshaller, skips the rest, and
 * pops the path at the end. UnmarshallException first decodes the common error fields from the
 * context. It then reads the raw body bytes again through a fresh context, so the exception
 * unmarshaller picked by error code can parse them from the start. Codes not matched produce a
 * general AmazonPartnerCentralMarketingException.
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
    /// Response Unmarshaller for GetCampaignAssetActivationTask operation
    /// </summary>  
    public class GetCampaignAssetActivationTaskResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context)
        {
            GetCampaignAssetActivationTaskResponse response = new GetCampaignAssetActivationTaskResponse();
            var reader = context.Reader;

            // This outer segment prefixes every member path while the body is read, and it is
            // popped once the map ends.
            context.AddPathSegment("GetCampaignAssetActivationTask");

            // There is no empty or null check here, so the body must start with a map, and
            // ReadStartMap throws otherwise.
            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "Assets":
                        context.AddPathSegment("Assets");
                        // A new list unmarshaller is built on each call. It decodes each element
                        // with CampaignAssetActivationOutcomeUnmarshaller.
                        response.Assets = new CborListUnmarshaller<CampaignAssetActivationOutcome, CampaignAssetActivationOutcomeUnmarshaller>(CampaignAssetActivationOutcomeUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "CampaignId":
                        context.AddPathSegment("CampaignId");
                        response.CampaignId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "EndedAt":
                        context.AddPathSegment("EndedAt");
                        // Timestamps are read as nullable DateTime values, so EndedAt stays null
                        // when the key is absent.
                        response.EndedAt = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "StartedAt":
                        context.AddPathSegment("StartedAt");
                        response.StartedAt = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "TaskId":
                        context.AddPathSegment("TaskId");
                        response.TaskId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "TaskStatus":
                        context.AddPathSegment("TaskStatus");
                        // The status text becomes CampaignAssetActivationTaskStatus through that
                        // type's explicit conversion from string.
                        response.TaskStatus = (CampaignAssetActivationTaskStatus)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Unknown keys have their full value skipped, so fields this code does not
                        // know do not stop parsing.
                        reader.SkipValue();
                        break;
                }
            }

            reader.ReadEndMap();

            // Popped only after ReadEndMap so the path is back to where the caller left it.
            context.PopPathSegment();

            return response;
        }


        public override AmazonServiceException UnmarshallException(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Decodes the shared error fields, such as the code, message, type and request id,
            // from the original context.
            var errorResponse = Amazon.Extensions.CborProtocol.Internal.Transform.CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The original reader has already moved through the body, so the raw bytes are taken
            // again for a new stream that starts at the first byte.
            var responseBodyBytes = context.GetResponseBodyBytes();

            // Both the stream and errorContext are disposed when the block exits, including when
            // one of the branches returns early.
            using (var stream = new MemoryStream(responseBodyBytes))
            using (var errorContext = new Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext(stream, false, context.ResponseData, false))
            {
                // Codes are matched with a case-sensitive string comparison. For example, the code
                // "ThrottlingException" goes to ThrottlingExceptionUnmarshaller, and a null code
                // skips every branch and reaches the general exception below.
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
            // The fallback exception carries the decoded message, type, code, request id, status
            // code and inner exception.
            return new AmazonPartnerCentralMarketingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }


        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetCampaignAssetActivationTaskResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetCampaignAssetActivationTaskResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static GetCampaignAssetActivationTaskResponseUnmarshaller _instance = new GetCampaignAssetActivationTaskResponseUnmarshaller();
    }
}
