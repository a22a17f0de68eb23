using System.Formats.Cbor;
using Amazon.Runtime.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ThrottlingException Object
    /// </summary>
    public class ThrottlingExceptionUnmarshaller : ICborErrorResponseUnmarshaller<ThrottlingException, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public ThrottlingException Unmarshall(CborUnmarshallerContext context)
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
        public ThrottlingException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            var result = new ThrottlingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
            if (context.IsEmptyResponse)
                return result;

            var reader = context.Reader;
            context.AddPathSegment("ThrottlingException");
            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "retryAfterSeconds":
                        context.AddPathSegment("retryAfterSeconds");
                        result.RetryAfterSeconds = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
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

        private static ThrottlingExceptionUnmarshaller _instance = new ThrottlingExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ThrottlingExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
