using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// FlexCostAllocationCidrRangeSpecifications Unmarshaller
    /// </summary>
    public class FlexCostAllocationCidrRangeSpecificationsUnmarshaller : IXmlUnmarshaller<FlexCostAllocationCidrRangeSpecifications, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public FlexCostAllocationCidrRangeSpecifications Unmarshall(XmlUnmarshallerContext context)
        {
            // FlexCostAllocationCidrRangeSpecifications has no members: the element is read through its end and its
            // children are skipped.
            FlexCostAllocationCidrRangeSpecifications unmarshalledObject = new FlexCostAllocationCidrRangeSpecifications();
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
        public static FlexCostAllocationCidrRangeSpecificationsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static FlexCostAllocationCidrRangeSpecificationsUnmarshaller _instance = new FlexCostAllocationCidrRangeSpecificationsUnmarshaller();
    }
}
