/*
 * Reads one CBOR map from the response reader into a FirewallPolicyV2, or returns null when the
 * response is empty or the value is a CBOR null. Each text key picks a property. Nested objects
 * and lists go to their own unmarshallers through the same context, so they share the reader
 * position and the path stack. Every nested read is wrapped in AddPathSegment and PopPathSegment.
 * Unknown keys are skipped, so the loop can always reach ReadEndMap.
 */
using System;
using System.Formats.Cbor;
using Amazon.NetworkFirewall.Model;
using Amazon.NetworkFirewall.Model.Internal.MarshallTransformations;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for FirewallPolicyV2 Object
    /// </summary>  
    public class FirewallPolicyV2Unmarshaller : ICborUnmarshaller<FirewallPolicyV2, CborUnmarshallerContext>
  {

    public FirewallPolicyV2 Unmarshall(CborUnmarshallerContext context)
    {
      FirewallPolicyV2 unmarshalledObject = new FirewallPolicyV2();
      // Guard against empty response content
      if (context.IsEmptyResponse)
      {
        return null;
      }

        var cborReader = context.Reader;
        // The null token must be consumed before returning; otherwise the enclosing map loop would
        // try to read it as its next key.
        if (cborReader.PeekState() == CborReaderState.Null)
        {
          cborReader.ReadNull();
          return null;
        }
        // The loop below stops on the EndMap state instead of counting entries, so definite-length
        // and indefinite-length maps are read the same way.
        int? cborMapLength = cborReader.ReadStartMap();

        while (cborReader.PeekState() != CborReaderState.EndMap)
        {
          // Keys match case-sensitively, and a key that appears twice overwrites the earlier
          // value. A key that is not a text string makes ReadTextString throw.
          var targetKey = cborReader.ReadTextString();
          switch (targetKey)
          {

              case "FirewallDefaultAction":
                context.AddPathSegment("FirewallDefaultAction");
                // The string that is read is cast to PolicyDefaultAction; this method does not
                // compare it against any set of allowed values.
                unmarshalledObject.FirewallDefaultAction = (PolicyDefaultAction)CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "FirewallRuleGroupEntries":
                context.AddPathSegment("FirewallRuleGroupEntries");
                // A new list unmarshaller wraps the entry singleton and runs it for each array
                // element, so every entry is read with FirewallRuleGroupEntries on the path.
                unmarshalledObject.FirewallRuleGroupEntries = new CborListUnmarshaller<FirewallRuleGroupEntry, FirewallRuleGroupEntryUnmarshaller>(FirewallRuleGroupEntryUnmarshaller.Instance).Unmarshall(context);
                context.PopPathSegment();
                break;
              case "IpsRuleGroupEntries":
                context.AddPathSegment("IpsRuleGroupEntries");
                unmarshalledObject.IpsRuleGroupEntries = new CborListUnmarshaller<IpsRuleGroupEntry, IpsRuleGroupEntryUnmarshaller>(IpsRuleGroupEntryUnmarshaller.Instance).Unmarshall(context);
                context.PopPathSegment();
                break;
              case "PolicyMode":
                context.AddPathSegment("PolicyMode");
                unmarshalledObject.PolicyMode = (PolicyMode)CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "PolicyVariables":
                context.AddPathSegment("PolicyVariables");
                unmarshalledObject.PolicyVariables = PolicyVariablesUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "Route53ResolvedIPValidation":
                context.AddPathSegment("Route53ResolvedIPValidation");
                unmarshalledObject.Route53ResolvedIPValidation = Route53ResolvedIPValidationUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "StatefulEngineOptions":
                context.AddPathSegment("StatefulEngineOptions");
                unmarshalledObject.StatefulEngineOptions = StatefulEngineOptionsV2Unmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "TLSInspectionConfigurationArn":
                context.AddPathSegment("TLSInspectionConfigurationArn");
                unmarshalledObject.TLSInspectionConfigurationArn = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;

          default:
                        // SkipValue skips the whole value, including nested maps or arrays, so the
                        // reader lands on the next key and the loop stays aligned.
                        cborReader.SkipValue();
            break;
          }

        }

      // Consumes the end-of-map marker so the caller's reader continues after this object. It must
      // run after the loop ends.
      cborReader.ReadEndMap();

      return unmarshalledObject;
    }

    /// <summary>
    /// One instance is shared by every caller, which works because the class keeps no per-call
    /// state.
    /// </summary>
    private static FirewallPolicyV2Unmarshaller _instance = new FirewallPolicyV2Unmarshaller();        

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
    public static FirewallPolicyV2Unmarshaller Instance
    {
      get
      {
        return _instance;
      }
    }
  }
}
