using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// NatFlexCostAllocationPolicyDocument Unmarshaller
    /// </summary>
    public class NatFlexCostAllocationPolicyDocumentUnmarshaller : IXmlUnmarshaller<NatFlexCostAllocationPolicyDocument, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public NatFlexCostAllocationPolicyDocument Unmarshall(XmlUnmarshallerContext context)
        {
            // NatFlexCostAllocationPolicyDocument has no members: the element is read through its end and its
            // children are skipped.
            NatFlexCostAllocationPolicyDocument unmarshalledObject = new NatFlexCostAllocationPolicyDocument();
            int originalDepth = context.CurrentDepth;
            while (context.Read())
            {
                if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    return unmarshalledObject;
                }
            }

            return unmarshalledObject;
        }
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static NatFlexCostAllocationPolicyDocumentUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static NatFlexCostAllocationPolicyDocumentUnmarshaller _instance = new NatFlexCostAllocationPolicyDocumentUnmarshaller();
    }
}
