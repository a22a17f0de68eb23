/*
 * Builds one FlexCostAllocationPolicyVersion from the XML element the reader is on. Each child
 * whose name matches at one level below the starting element is sent to the matching value or
 * document unmarshaller. Reading ends when an end element closes the starting element, or when
 * input runs out. The response unmarshaller for GetNetworkingFlexCostAllocationPolicyVersions
 * calls this once for each fcaPolicyVersions item.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// FlexCostAllocationPolicyVersion Unmarshaller
    /// </summary>
    public class FlexCostAllocationPolicyVersionUnmarshaller : IXmlUnmarshaller<FlexCostAllocationPolicyVersion, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public FlexCostAllocationPolicyVersion Unmarshall(XmlUnmarshallerContext context)
        {
            // Fields missing from the XML keep their unset defaults, because each property is
            // assigned only when its element is read.
            FlexCostAllocationPolicyVersion unmarshalledObject = new FlexCostAllocationPolicyVersion();
            int originalDepth = context.CurrentDepth;
            // Children are one level below the start; for example, a start depth of 4 means fields
            // match only at depth 5, so elements nested deeper, inside a policy document, are
            // never mistaken for fields here.
            int targetDepth = originalDepth + 1;
            
            // At the start of the document, two extra wrapper levels are skipped, which makes
            // targetDepth the start depth plus 3.
            if (context.IsStartOfDocument) 
                targetDepth += 2;
            while (context.Read())
            {
                if (context.IsStartElement || context.IsAttribute)
                {
                    // Each test matches by name and depth; after the value is read, continue
                    // returns to Read for the next sibling.
                    if (context.TestExpression("createdAt", targetDepth))
                    {
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("description", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.Description = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("expectedEffectiveAt", targetDepth))
                    {
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.ExpectedEffectiveAt = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("fcaPolicyId", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.FcaPolicyId = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // The document unmarshaller consumes the whole instanceFcaPolicyDocument
                    // subtree, including its nested lists, before control returns here.
                    if (context.TestExpression("instanceFcaPolicyDocument", targetDepth))
                    {
                        var unmarshaller = InstanceFlexCostAllocationPolicyDocumentUnmarshaller.Instance;
                        unmarshalledObject.InstanceFcaPolicyDocument = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("natFcaPolicyDocument", targetDepth))
                    {
                        var unmarshaller = NatFlexCostAllocationPolicyDocumentUnmarshaller.Instance;
                        unmarshalledObject.NatFcaPolicyDocument = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("networkResourceType", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.NetworkResourceType = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("pcxFcaPolicyDocument", targetDepth))
                    {
                        var unmarshaller = PcxFlexCostAllocationPolicyDocumentUnmarshaller.Instance;
                        unmarshalledObject.PcxFcaPolicyDocument = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("showBackEnabled", targetDepth))
                    {
                        var unmarshaller = NullableBoolUnmarshaller.Instance;
                        unmarshalledObject.ShowBackEnabled = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // The version number uses the nullable int unmarshaller; a repeated version
                    // element overwrites the earlier value.
                    if (context.TestExpression("version", targetDepth))
                    {
                        var unmarshaller = NullableIntUnmarshaller.Instance;
                        unmarshalledObject.Version = unmarshaller.Unmarshall(context);
                        continue;
                    }
                }
                else if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    // Leaving through this end element hands the reader back to the caller
                    // positioned at the close of this item, so the caller's loop can go on to the
                    // next item.
                    return unmarshalledObject;
                }
            }
            
            // Reached only if the input ends before the closing tag; the partly filled object is
            // still returned.
            return unmarshalledObject;
        }
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FlexCostAllocationPolicyVersionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// A single shared instance that Instance returns to every caller.
        /// </summary>
        private static FlexCostAllocationPolicyVersionUnmarshaller _instance = new FlexCostAllocationPolicyVersionUnmarshaller();        
    }
}
