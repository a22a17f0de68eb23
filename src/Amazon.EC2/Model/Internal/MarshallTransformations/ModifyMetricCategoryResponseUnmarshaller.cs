/*
 * Reads the XML response of ModifyMetricCategory, passing its single metricCategory element to
 * MetricCategoryUnmarshaller and storing the result on the response. Error responses are turned
 * into an AmazonEC2Exception carrying the parsed message, type, code, request id and HTTP status.
 */
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using System;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ModifyMetricCategory operation
    /// </summary>  
    public class ModifyMetricCategoryResponseUnmarshaller : EC2ResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(XmlUnmarshallerContext context)
        {
            ModifyMetricCategoryResponse response = new ModifyMetricCategoryResponse();
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;
            
            // At the start of the document, the child depth is fixed at 2 instead of the current
            // depth plus one.
            if (context.IsStartOfDocument) 
                targetDepth = 2;

            // Reading continues only while the reader is inside the element at originalDepth;
            // unmatched elements are passed over.
            while (context.ReadAtDepth(originalDepth))
            {
                if (context.IsStartElement || context.IsAttribute)
                {
                    // The category unmarshaller consumes the whole metricCategory subtree; if the
                    // element appears again, the later category replaces the earlier one.
                    if (context.TestExpression("metricCategory", targetDepth))
                    {
                        var unmarshaller = MetricCategoryUnmarshaller.Instance;
                        response.MetricCategory = unmarshaller.Unmarshall(context);
                        continue;
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(XmlUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The error XML is parsed first, so its fields can fill the exception along with the
            // inner exception and the status code.
            ErrorResponse errorResponse = XmlErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            return new AmazonEC2Exception(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        internal static ModifyMetricCategoryResponseUnmarshaller GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ModifyMetricCategoryResponseUnmarshaller Instance
        {
            get
            {
                return instance;
            }
        }

        private static ModifyMetricCategoryResponseUnmarshaller instance = new ModifyMetricCategoryResponseUnmarshaller();
    }
}
