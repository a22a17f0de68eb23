/*
 * Builds an InternalServerException from an error reply, starting from the generic error details
 * and then reading the exception's own CBOR map for RetryAfterSeconds. The one-argument overload
 * starts from a blank ErrorResponse, while the two-argument overload takes details already parsed
 * by the caller. Unknown keys are skipped and the path segments are kept balanced.
 */
using System;
using System.Formats.Cbor;


using Amazon.PartnerCentralMarketing.Model;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for InternalServerException Object
    /// </summary>  
    public class InternalServerExceptionUnmarshaller : ICborErrorResponseUnmarshaller<InternalServerException,CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public InternalServerException Unmarshall(CborUnmarshallerContext context)
        {
            // With a blank ErrorResponse, the resulting exception carries no message, code or
            // request id from a prior parse.
            var errorResponse = new ErrorResponse();
            return Unmarshall(context, errorResponse);
        }

        /// <summary>
        /// Unmarshaller the error response to the exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="errorResponse"></param>
        /// <returns></returns>
        public InternalServerException Unmarshall(CborUnmarshallerContext context, ErrorResponse errorResponse)
        {
            // The exception is created from the generic details before the body is read, so it can
            // be returned as is when there is no body.
            var result = new InternalServerException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
            // An empty reply returns the exception without RetryAfterSeconds.
            if (context.IsEmptyResponse)
            {
                return result;
            }

            var reader = context.Reader;
            // This segment is popped after the map ends, so the caller's path depth is unchanged
            // on return.
            context.AddPathSegment("InternalServerException");
            reader.ReadStartMap();
            while (reader.PeekState() != CborReaderState.EndMap)
            {
                var propName = reader.ReadTextString();
                switch (propName)
                {
                    // The value is read as a nullable integer. If the key is absent, the
                    // exception's RetryAfterSeconds keeps whatever the constructor left there.
                    case "RetryAfterSeconds":
                        context.AddPathSegment("RetryAfterSeconds");
                        result.RetryAfterSeconds = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Skipping unknown values keeps the reader positioned on the next key.
                        reader.SkipValue();
                        break;
                }
            }
            reader.ReadEndMap();
            context.PopPathSegment();


            return result;
        }
        /// <summary>
        /// The class holds no per-call state, so one static instance is reused.
        /// </summary>
        private static InternalServerExceptionUnmarshaller _instance = new InternalServerExceptionUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static InternalServerExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
