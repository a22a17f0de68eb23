/*
 * Builds an InstanceFlexCostAllocationPolicyDocument from the current XML element.
 * cidrRangeSpecifications is handed to its own unmarshaller, and the dimensions and
 * reportingGranularity lists collect one string per item element. Like the other model
 * unmarshallers, it matches children one level below the start and returns at the closing end
 * element. The policy description and policy version unmarshallers call it for their
 * instanceFcaPolicyDocument child.
 */
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// InstanceFlexCostAllocationPolicyDocument Unmarshaller
    /// </summary>
    public class InstanceFlexCostAllocationPolicyDocumentUnmarshaller : IXmlUnmarshaller<InstanceFlexCostAllocationPolicyDocument, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public InstanceFlexCostAllocationPolicyDocument Unmarshall(XmlUnmarshallerContext context)
        {
            InstanceFlexCostAllocationPolicyDocument unmarshalledObject = new InstanceFlexCostAllocationPolicyDocument();
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;
            
            if (context.IsStartOfDocument) 
                targetDepth += 2;
            while (context.Read())
            {
                if (context.IsStartElement || context.IsAttribute)
                {
                    // The nested unmarshaller reads the whole cidrRangeSpecifications subtree, so
                    // its inner elements never reach the tests below.
                    if (context.TestExpression("cidrRangeSpecifications", targetDepth))
                    {
                        var unmarshaller = FlexCostAllocationCidrRangeSpecificationsUnmarshaller.Instance;
                        unmarshalledObject.CidrRangeSpecifications = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // Each dimensions/item adds one string in document order; for example, two
                    // item children give a list of two.
                    if (context.TestExpression("dimensions/item", targetDepth))
                    {
                        // The list is created on the first item, so an empty or missing dimensions
                        // element leaves Dimensions null.
                        if (unmarshalledObject.Dimensions == null)
                        {
                            unmarshalledObject.Dimensions = new List<string>();
                        }
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.Dimensions.Add(unmarshaller.Unmarshall(context));
                        continue;
                    }
                    // reportingGranularity is built the same way as dimensions: it is created on
                    // its first item and stays null if no item appears.
                    if (context.TestExpression("reportingGranularity/item", targetDepth))
                    {
                        if (unmarshalledObject.ReportingGranularity == null)
                        {
                            unmarshalledObject.ReportingGranularity = new List<string>();
                        }
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.ReportingGranularity.Add(unmarshaller.Unmarshall(context));
                        continue;
                    }
                }
                else if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    // Returning at the closing end element leaves the reader where the calling
                    // unmarshaller can go on with its own next sibling.
                    return unmarshalledObject;
                }
            }
            
            return unmarshalledObject;
        }
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InstanceFlexCostAllocationPolicyDocumentUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static InstanceFlexCostAllocationPolicyDocumentUnmarshaller _instance = new InstanceFlexCostAllocationPolicyDocumentUnmarshaller();        
    }
}
