/*
 * Parses the XML response of GetNetworkingFlexCostAllocationPolicyVersions into a response object
 * whose FcaPolicyVersions list holds one entry per fcaPolicyVersions item. Each item is parsed by
 * FlexCostAllocationPolicyVersionUnmarshaller. Error bodies go instead through
 * UnmarshallException, which reads the standard XML error fields into an AmazonEC2Exception.
 */
using System.Collections.Generic;
using System.Net;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using System;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetNetworkingFlexCostAllocationPolicyVersions operation
    /// </summary>  
    public class GetNetworkingFlexCostAllocationPolicyVersionsResponseUnmarshaller : EC2ResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(XmlUnmarshallerContext context)
        {
            GetNetworkingFlexCostAllocationPolicyVersionsResponse response = new GetNetworkingFlexCostAllocationPolicyVersionsResponse();
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;
            
            // At the start of the document, the target depth is fixed at 2 instead of being
            // derived from the current depth.
            if (context.IsStartOfDocument) 
                targetDepth = 2;

            // The loop keeps reading while the reader stays within the element at originalDepth,
            // so it needs no end-element check of its own; any other element, such as a request
            // id, is read past without being stored.
            while (context.ReadAtDepth(originalDepth))
            {
                if (context.IsStartElement || context.IsAttribute)
                {
                    // Each matching item is handed to the version unmarshaller, which reads up to
                    // that item's closing tag; the loop then moves on to the next item.
                    if (context.TestExpression("fcaPolicyVersions/item", targetDepth))
                    {
                        // The list is created on the first item only, so a response with no items
                        // leaves FcaPolicyVersions null.
                        if (response.FcaPolicyVersions == null)
                        {
                            response.FcaPolicyVersions = new List<FlexCostAllocationPolicyVersion>();
                        }
                        var unmarshaller = FlexCostAllocationPolicyVersionUnmarshaller.Instance;
                        response.FcaPolicyVersions.Add(unmarshaller.Unmarshall(context));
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
            // The error body is parsed first, so its message, type, code and request id can be
            // copied, together with the HTTP status and the inner exception, into the exception.
            ErrorResponse errorResponse = XmlErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            return new AmazonEC2Exception(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// Returns the same instance as Instance.
        /// </summary>
        internal static GetNetworkingFlexCostAllocationPolicyVersionsResponseUnmarshaller GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetNetworkingFlexCostAllocationPolicyVersionsResponseUnmarshaller Instance
        {
            get
            {
                return instance;
            }
        }

        private static GetNetworkingFlexCostAllocationPolicyVersionsResponseUnmarshaller instance = new GetNetworkingFlexCostAllocationPolicyVersionsResponseUnmarshaller();
    }
}
