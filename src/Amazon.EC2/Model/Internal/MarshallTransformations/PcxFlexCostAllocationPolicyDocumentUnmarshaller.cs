using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PcxFlexCostAllocationPolicyDocument Unmarshaller
    /// </summary>
    public class PcxFlexCostAllocationPolicyDocumentUnmarshaller : IXmlUnmarshaller<PcxFlexCostAllocationPolicyDocument, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public PcxFlexCostAllocationPolicyDocument Unmarshall(XmlUnmarshallerContext context)
        {
            // PcxFlexCostAllocationPolicyDocument has no members: the element is read through its end and its
            // children are skipped.
            PcxFlexCostAllocationPolicyDocument unmarshalledObject = new PcxFlexCostAllocationPolicyDocument();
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
        public static PcxFlexCostAllocationPolicyDocumentUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static PcxFlexCostAllocationPolicyDocumentUnmarshaller _instance = new PcxFlexCostAllocationPolicyDocumentUnmarshaller();
    }
}
