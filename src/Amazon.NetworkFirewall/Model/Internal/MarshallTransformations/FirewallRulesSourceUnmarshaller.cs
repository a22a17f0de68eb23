/*
 * Reads a CBOR map into a FirewallRulesSource, or returns null for an empty response or a CBOR
 * null. The FirewallRules array is read through a list unmarshaller that calls
 * FirewallRuleUnmarshaller for each element. RulesSourceList goes to its own unmarshaller, and
 * RulesString is read as text. The path stack and the reader are shared with every nested call.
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
    /// Response Unmarshaller for FirewallRulesSource Object
    /// </summary>  
    public class FirewallRulesSourceUnmarshaller : ICborUnmarshaller<FirewallRulesSource, CborUnmarshallerContext>
  {

    public FirewallRulesSource Unmarshall(CborUnmarshallerContext context)
    {
      FirewallRulesSource unmarshalledObject = new FirewallRulesSource();
      // Guard against empty response content
      if (context.IsEmptyResponse)
      {
        return null;
      }

        var cborReader = context.Reader;
        // The null is read off the stream first so the parent's next read starts at the following
        // item.
        if (cborReader.PeekState() == CborReaderState.Null)
        {
          cborReader.ReadNull();
          return null;
        }
        int? cborMapLength = cborReader.ReadStartMap();

        // The end of the map, not the count of entries, ends this loop.
        while (cborReader.PeekState() != CborReaderState.EndMap)
        {
          var targetKey = cborReader.ReadTextString();
          switch (targetKey)
          {

              case "FirewallRules":
                context.AddPathSegment("FirewallRules");
                // A new list unmarshaller is created for each occurrence of this key and wraps the
                // rule singleton. Every rule in the array is read with FirewallRules on the path.
                unmarshalledObject.FirewallRules = new CborListUnmarshaller<FirewallRule, FirewallRuleUnmarshaller>(FirewallRuleUnmarshaller.Instance).Unmarshall(context);
                context.PopPathSegment();
                break;
              case "RulesSourceList":
                context.AddPathSegment("RulesSourceList");
                // The nested unmarshaller consumes its full map, so the next key read lands
                // correctly.
                unmarshalledObject.RulesSourceList = RulesSourceListUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "RulesString":
                context.AddPathSegment("RulesString");
                unmarshalledObject.RulesString = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;

          default:
                        // Any unknown key's value is skipped in full to keep the reader aligned on
                        // keys.
                        cborReader.SkipValue();
            break;
          }

        }

      // Closing the map here lets the enclosing FirewallRuleGroupUnmarshaller carry on with its
      // next key.
      cborReader.ReadEndMap();

      return unmarshalledObject;
    }

    private static FirewallRulesSourceUnmarshaller _instance = new FirewallRulesSourceUnmarshaller();        

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
    public static FirewallRulesSourceUnmarshaller Instance
    {
      get
      {
        return _instance;
      }
    }
  }
}
