/*
 * Fills an IgwFirewall from the current XML element by reading its firewallArn and status children
 * as strings. It returns when the end element closing the starting element is reached, or when
 * input runs out.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// IgwFirewall Unmarshaller
    /// </summary>
    public class IgwFirewallUnmarshaller : IXmlUnmarshaller<IgwFirewall, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public IgwFirewall Unmarshall(XmlUnmarshallerContext context)
        {
            IgwFirewall unmarshalledObject = new IgwFirewall();
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;
            
            // When parsing starts at the very top of the document, the fields lie two levels
            // deeper than usual, so targetDepth becomes the start depth plus 3.
            if (context.IsStartOfDocument) 
                targetDepth += 2;
            while (context.Read())
            {
                if (context.IsStartElement || context.IsAttribute)
                {
                    if (context.TestExpression("firewallArn", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.FirewallArn = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // Status is kept as the raw string from the XML, and a repeated status element
                    // overwrites the earlier value.
                    if (context.TestExpression("status", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.Status = unmarshaller.Unmarshall(context);
                        continue;
                    }
                }
                else if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    // An end element above the starting depth closes this firewall element, so the
                    // object is returned with whatever fields appeared.
                    return unmarshalledObject;
                }
            }
            
            return unmarshalledObject;
        }
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static IgwFirewallUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Shared single instance; the class has no instance fields, so callers share no parse
        /// state through it.
        /// </summary>
        private static IgwFirewallUnmarshaller _instance = new IgwFirewallUnmarshaller();        
    }
}
