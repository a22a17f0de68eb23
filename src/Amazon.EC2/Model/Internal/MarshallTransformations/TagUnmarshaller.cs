using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Tag Unmarshaller
    /// </summary>
    public class TagUnmarshaller : IXmlUnmarshaller<Tag, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public Tag Unmarshall(XmlUnmarshallerContext context)
        {
            // Tag has no members: the element is read through its end and its
            // children are skipped.
            Tag unmarshalledObject = new Tag();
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
        public static TagUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static TagUnmarshaller _instance = new TagUnmarshaller();
    }
}
