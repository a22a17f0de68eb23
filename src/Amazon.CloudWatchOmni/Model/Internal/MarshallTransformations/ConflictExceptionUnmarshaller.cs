using System.Formats.Cbor;
using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ConflictException Object
    /// </summary>
    public class ConflictExceptionUnmarshaller : ICborErrorResponseUnmarshaller<ConflictException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public ConflictException Unmarshall(CborUnmarshallerContext context)
        {
            return Unmarshall(context, new ErrorResponse());
        }

        /// <summary>
        /// Unmarshaller the error response to the exception. The generic fields come from
        /// errorResponse, the members of this error from the body.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public ConflictException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            var result = new ConflictException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
            if (context.IsEmptyResponse)
                return result;

            var reader = context.Reader;
            context.AddPathSegment("ConflictException");
            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "conflictType":
                        context.AddPathSegment("conflictType");
                        result.ConflictType = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "resourceId":
                        context.AddPathSegment("resourceId");
                        result.ResourceId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "resourceType":
                        context.AddPathSegment("resourceType");
                        result.ResourceType = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    // The generic fields, already read into errorResponse, are skipped here.
                    default:
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();
            context.PopPathSegment();

            return result;
        }

        private static ConflictExceptionUnmarshaller _instance = new ConflictExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ConflictExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
