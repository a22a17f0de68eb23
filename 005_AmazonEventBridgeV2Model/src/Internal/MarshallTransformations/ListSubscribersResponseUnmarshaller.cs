using System;
using System.Formats.Cbor;

using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListSubscribers operation
    /// </summary>
    public class ListSubscribersResponseUnmarshaller : CborResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context)
        {
            ListSubscribersResponse response = new ListSubscribersResponse();
            var state = context.Reader;

            context.AddPathSegment("ListSubscribers");
            state.ReadStartMap();
            while(state.PeekState() != CborReaderState.EndMap)
            {
                switch(state.ReadTextString())
                {
                    case "NextToken":
                        context.AddPathSegment("NextToken");
                        response.NextToken = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Subscribers":
                        context.AddPathSegment("Subscribers");
                        response.Subscribers = new CborListUnmarshaller<SubscriberSummary, SubscriberSummaryUnmarshaller>(SubscriberSummaryUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        state.SkipValue();
                        break;
                }
            }
            state.ReadEndMap();
            context.PopPathSegment();

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception. No file names this operation's errors, so
        /// every code becomes the service's base exception.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="innerException"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public override AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            var errorResponse = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            return new AmazonEventBridgeV2Exception(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        internal static ListSubscribersResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ListSubscribersResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static ListSubscribersResponseUnmarshaller _instance = new ListSubscribersResponseUnmarshaller();
    }
}
