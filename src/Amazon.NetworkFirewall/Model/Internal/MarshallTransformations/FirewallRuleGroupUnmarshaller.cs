/*
 * Reads a CBOR map into a FirewallRuleGroup, or returns null for an empty response or a CBOR null.
 * ReferenceSets, RuleVariables and RulesSource are each handed to their own unmarshaller on the
 * same reader and context. The path segment is pushed before each of those calls and popped after
 * it. Unknown keys are skipped so the map can be closed cleanly.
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
    /// Response Unmarshaller for FirewallRuleGroup Object
    /// </summary>  
    public class FirewallRuleGroupUnmarshaller : ICborUnmarshaller<FirewallRuleGroup, CborUnmarshallerContext>
  {

    public FirewallRuleGroup Unmarshall(CborUnmarshallerContext context)
    {
      FirewallRuleGroup unmarshalledObject = new FirewallRuleGroup();
      // Guard against empty response content
      if (context.IsEmptyResponse)
      {
        return null;
      }

        var cborReader = context.Reader;
        // The null token is read before returning so the reader does not stay stuck on it.
        if (cborReader.PeekState() == CborReaderState.Null)
        {
          cborReader.ReadNull();
          return null;
        }
        int? cborMapLength = cborReader.ReadStartMap();

        // Iteration depends on the EndMap state rather than on the declared entry count.
        while (cborReader.PeekState() != CborReaderState.EndMap)
        {
          var targetKey = cborReader.ReadTextString();
          switch (targetKey)
          {

              case "ReferenceSets":
                context.AddPathSegment("ReferenceSets");
                // Each nested unmarshaller consumes its complete value, so the next ReadTextString
                // finds a key.
                unmarshalledObject.ReferenceSets = ReferenceSetsUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "RuleVariables":
                context.AddPathSegment("RuleVariables");
                unmarshalledObject.RuleVariables = RuleVariablesUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "RulesSource":
                context.AddPathSegment("RulesSource");
                // RulesSource is read by FirewallRulesSourceUnmarshaller, which in turn reads the
                // FirewallRules list and the other rule sources.
                unmarshalledObject.RulesSource = FirewallRulesSourceUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;

          default:
                        // Values under unknown keys are skipped whole, nested structures included,
                        // which keeps the reader aligned.
                        cborReader.SkipValue();
            break;
          }

        }

      // Must follow the loop, because the end marker has to be consumed before the parent reads
      // on.
      cborReader.ReadEndMap();

      return unmarshalledObject;
    }

    /// <summary>
    /// Only a static instance is held, so the shared singleton carries no per-call state.
    /// </summary>
    private static FirewallRuleGroupUnmarshaller _instance = new FirewallRuleGroupUnmarshaller();        

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
    public static FirewallRuleGroupUnmarshaller Instance
    {
      get
      {
        return _instance;
      }
    }
  }
}
