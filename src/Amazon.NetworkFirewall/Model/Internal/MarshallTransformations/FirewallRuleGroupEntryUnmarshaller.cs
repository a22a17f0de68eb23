/*
 * Reads a CBOR map into a FirewallRuleGroupEntry, or returns null for an empty response or a CBOR
 * null. InlineRuleGroup is passed to FirewallRuleGroupUnmarshaller on the shared reader, while
 * Priority and ResourceArn are read as scalars. Each read sits between a pushed path segment and
 * its pop. Keys this code does not know are skipped whole.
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
    /// Response Unmarshaller for FirewallRuleGroupEntry Object
    /// </summary>  
    public class FirewallRuleGroupEntryUnmarshaller : ICborUnmarshaller<FirewallRuleGroupEntry, CborUnmarshallerContext>
  {

    public FirewallRuleGroupEntry Unmarshall(CborUnmarshallerContext context)
    {
      FirewallRuleGroupEntry unmarshalledObject = new FirewallRuleGroupEntry();
      // Guard against empty response content
      if (context.IsEmptyResponse)
      {
        return null;
      }

        var cborReader = context.Reader;
        if (cborReader.PeekState() == CborReaderState.Null)
        {
          // ReadNull moves the reader past the null, so the parent's next read starts at the
          // following item.
          cborReader.ReadNull();
          return null;
        }
        int? cborMapLength = cborReader.ReadStartMap();

        // The loop ends when the reader reports the end of the map, whatever length the map
        // declared.
        while (cborReader.PeekState() != CborReaderState.EndMap)
        {
          var targetKey = cborReader.ReadTextString();
          switch (targetKey)
          {

              case "InlineRuleGroup":
                context.AddPathSegment("InlineRuleGroup");
                // The nested unmarshaller reads its whole map, end marker included, so this loop
                // resumes at the next key of the entry.
                unmarshalledObject.InlineRuleGroup = FirewallRuleGroupUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "Priority":
                context.AddPathSegment("Priority");
                // A key missing from the map leaves its property unset. Priority is read as a
                // nullable int.
                unmarshalledObject.Priority = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;
              case "ResourceArn":
                context.AddPathSegment("ResourceArn");
                unmarshalledObject.ResourceArn = CborStringUnmarshaller.Instance.Unmarshall(context);
                context.PopPathSegment();
                break;

          default:
                        // An unknown key has its value skipped in full, so the reader stays on key
                        // boundaries.
                        cborReader.SkipValue();
            break;
          }

        }

      // Closes the map so the enclosing list or object reader can continue.
      cborReader.ReadEndMap();

      return unmarshalledObject;
    }

    private static FirewallRuleGroupEntryUnmarshaller _instance = new FirewallRuleGroupEntryUnmarshaller();        

    /// <summary>
    /// Gets the singleton.
    /// </summary>  
    public static FirewallRuleGroupEntryUnmarshaller Instance
    {
      get
      {
        return _instance;
      }
    }
  }
}
