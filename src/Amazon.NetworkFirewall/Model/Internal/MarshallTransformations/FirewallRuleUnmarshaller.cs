/*
 * Reads a CBOR map into a FirewallRule, or returns null for an empty response or a CBOR null.
 * Booleans are read as nullable values, and plain strings are kept as text. Action, ActionScope,
 * Hook and Protocol are cast from the string that is read. RuleMetadata and each RuleOptions
 * element go to their own unmarshallers on the shared reader. Each read is wrapped in a path
 * segment push and pop, and unknown keys are skipped.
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
    /// Response Unmarshaller for FirewallRule Object
    /// </summary>  
    public class FirewallRuleUnmarshaller : ICborUnmarshaller<FirewallRule, CborUnmarshallerContext>
  {

    public FirewallRule Unmarshall(CborUnmarshallerContext context)
    {
      FirewallRule unmarshalledObject = new FirewallRule();
      // Guard against empty response content
      if (context.IsEmptyResponse)
      {
        return null;
      }

        var cborReader = context.Reader;
        // A CBOR null is consumed, and the caller then gets null instead of an empty rule.
        if (cborReader.PeekState() == CborReaderState.Null)
        {
          cborReader.ReadNull();
          return null;
        }
        // Whatever length the map declares, the loop below runs until the reader reaches EndMap.
        int? cborMapLength = cborReader.ReadStartMap();

        while (cborReader.PeekState() != CborReaderState.EndMap)
        {
          // Matching is exact and case-sensitive. If a key repeats, the last value wins.
          var targetKey = cborReader.ReadTextString();
          switch (targetKey)
          {

              case "AcceptPriorHooks":
                context.AddPathSegment("AcceptPriorHooks");
                // AcceptPriorHooks, AlertEnabled and BypassIPSEnabled are read as nullable bools,
                // so a key missing from the map leaves its field unset.
                unmarshalledObject.AcceptPriorHooks = CborNullableBoolUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "Action":
                context.AddPathSegment("Action");
                // The string is cast to FirewallRuleAction. This method does not check it against
                // the values it expects.
                unmarshalledObject.Action = (FirewallRuleAction)CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "ActionScope":
                context.AddPathSegment("ActionScope");
                unmarshalledObject.ActionScope = (ActionScope)CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "AlertEnabled":
                context.AddPathSegment("AlertEnabled");
                unmarshalledObject.AlertEnabled = CborNullableBoolUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "BypassIPSEnabled":
                context.AddPathSegment("BypassIPSEnabled");
                unmarshalledObject.BypassIPSEnabled = CborNullableBoolUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "DestIPs":
                context.AddPathSegment("DestIPs");
                unmarshalledObject.DestIPs = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "DestPorts":
                context.AddPathSegment("DestPorts");
                unmarshalledObject.DestPorts = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "Hook":
                context.AddPathSegment("Hook");
                // Hook follows the same cast-from-string pattern, into HookKey.
                unmarshalledObject.Hook = (HookKey)CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "Protocol":
                context.AddPathSegment("Protocol");
                // The protocol string is cast to FirewallRuleProtocol in the same way.
                unmarshalledObject.Protocol = (FirewallRuleProtocol)CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "RuleMetadata":
                context.AddPathSegment("RuleMetadata");
                // RuleMetadataUnmarshaller reads its whole nested map, so the loop continues at
                // this rule's next key.
                unmarshalledObject.RuleMetadata = RuleMetadataUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "RuleOptions":
                context.AddPathSegment("RuleOptions");
                // The list unmarshaller calls RuleOptionUnmarshaller once for each array element,
                // while RuleOptions stays on the path.
                unmarshalledObject.RuleOptions = new CborListUnmarshaller<RuleOption, RuleOptionUnmarshaller>(RuleOptionUnmarshaller.Instance).Unmarshall(context);
                context.PopPathSegment();
                break;
              case "SourceIPs":
                context.AddPathSegment("SourceIPs");
                unmarshalledObject.SourceIPs = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "SourcePorts":
                context.AddPathSegment("SourcePorts");
                unmarshalledObject.SourcePorts = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;

          default:
                        // Skipping the entire value of an unknown key keeps the next read on a
                        // key.
                        cborReader.SkipValue();
            break;
          }

        }

      // The end marker is consumed here so the enclosing list unmarshaller can move on to the next
      // rule.
      cborReader.ReadEndMap();

      return unmarshalledObject;
    }

    /// <summary>
    /// A single static instance serves all calls, since the class holds no instance fields.
    /// </summary>
    private static FirewallRuleUnmarshaller _instance = new FirewallRuleUnmarshaller();        

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
    public static FirewallRuleUnmarshaller Instance
    {
      get
      {
        return _instance;
      }
    }
  }
}
