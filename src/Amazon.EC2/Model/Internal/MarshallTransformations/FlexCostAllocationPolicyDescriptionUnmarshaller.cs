/*
 * Builds a FlexCostAllocationPolicyDescription from the XML element the reader is on. It reads
 * forward through that element's children and matches each one by name, one level below the
 * starting element. Plain values go through the shared string, int, bool and date unmarshallers.
 * The three policy-document children are handed to their own unmarshallers, which read their whole
 * subtree, and each tags/item element adds one Tag. Reading stops at the end element that closes
 * the starting element, or when input runs out. One shared instance serves all callers; the class
 * has no instance fields, so all parse state lives in the context.
 */
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// FlexCostAllocationPolicyDescription Unmarshaller
    /// </summary>
    public class FlexCostAllocationPolicyDescriptionUnmarshaller : IXmlUnmarshaller<FlexCostAllocationPolicyDescription, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public FlexCostAllocationPolicyDescription Unmarshall(XmlUnmarshallerContext context)
        {
            // Properties start unset, and any element missing from the XML leaves its property
            // untouched; Tags stays null unless at least one tag item appears.
            FlexCostAllocationPolicyDescription unmarshalledObject = new FlexCostAllocationPolicyDescription();
            // This is the depth of the element being parsed, and its direct children sit one level
            // deeper, so only names found at targetDepth count; a start depth of 3 makes fields
            // match at depth 4.
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;
            
            // When parsing begins at the very start of the document, the fields lie two levels
            // further down, so targetDepth becomes the start depth plus 3.
            if (context.IsStartOfDocument) 
                targetDepth += 2;
            // Each Read moves one XML node forward; a field's unmarshaller consumes that field's
            // content, and continue then resumes reading after it.
            while (context.Read())
            {
                // Attributes are tested along with start elements, so an attribute with a matching
                // name fills the same property. A name that matches nothing is skipped, and so are
                // its children, because they never sit at targetDepth.
                if (context.IsStartElement || context.IsAttribute)
                {
                    // If a plain element appears twice, the second assignment replaces the first,
                    // so the last value read wins.
                    if (context.TestExpression("description", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.Description = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("fcaPolicyArn", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.FcaPolicyArn = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("fcaPolicyId", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.FcaPolicyId = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // The nested unmarshaller reads the whole policy-document subtree and returns
                    // at its closing tag, so the tests here never see its inner elements.
                    if (context.TestExpression("instanceFcaPolicyDocument", targetDepth))
                    {
                        var unmarshaller = InstanceFlexCostAllocationPolicyDocumentUnmarshaller.Instance;
                        unmarshalledObject.InstanceFcaPolicyDocument = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("latestVersion", targetDepth))
                    {
                        var unmarshaller = NullableIntUnmarshaller.Instance;
                        unmarshalledObject.LatestVersion = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("managedBy", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.ManagedBy = unmarshaller.Unmarshall(context);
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
                    if (context.TestExpression("ownerAccount", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.OwnerAccount = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("pcxFcaPolicyDocument", targetDepth))
                    {
                        var unmarshaller = PcxFlexCostAllocationPolicyDocumentUnmarshaller.Instance;
                        unmarshalledObject.PcxFcaPolicyDocument = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // policyCreatedAt, updatedAt and versionExpectedEffectiveAt all use the same
                    // nullable date unmarshaller.
                    if (context.TestExpression("policyCreatedAt", targetDepth))
                    {
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.PolicyCreatedAt = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("showBackEnabled", targetDepth))
                    {
                        var unmarshaller = NullableBoolUnmarshaller.Instance;
                        unmarshalledObject.ShowBackEnabled = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // This matches each item element inside tags, so a tags element with two item
                    // children gives a list of two Tags in document order.
                    if (context.TestExpression("tags/item", targetDepth))
                    {
                        // The list is created on the first item, so an empty tags element leaves
                        // Tags null rather than an empty list.
                        if (unmarshalledObject.Tags == null)
                        {
                            unmarshalledObject.Tags = new List<Tag>();
                        }
                        var unmarshaller = TagUnmarshaller.Instance;
                        unmarshalledObject.Tags.Add(unmarshaller.Unmarshall(context));
                        continue;
                    }
                    if (context.TestExpression("updatedAt", targetDepth))
                    {
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("versionExpectedEffectiveAt", targetDepth))
                    {
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.VersionExpectedEffectiveAt = unmarshaller.Unmarshall(context);
                        continue;
                    }
                }
                else if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    // An end element above the starting depth means the enclosing element has
                    // closed, so the object is complete and control goes back to the caller's
                    // loop.
                    return unmarshalledObject;
                }
            }
            
            // This is reached only when the reader runs out of input before the closing tag, and
            // whatever was filled so far is returned.
            return unmarshalledObject;
        }
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FlexCostAllocationPolicyDescriptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Created once when the type is initialized; Instance returns this same object on every
        /// call.
        /// </summary>
        private static FlexCostAllocationPolicyDescriptionUnmarshaller _instance = new FlexCostAllocationPolicyDescriptionUnmarshaller();        
    }
}
