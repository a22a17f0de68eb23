/*
 * Writes the set parts of a FirewallRulesSource into a CBOR map opened by the caller, here
 * FirewallRuleGroupMarshaller. FirewallRules becomes a definite-length array in which each rule is
 * written into its own indefinite-length map by FirewallRuleMarshaller. RulesSourceList gets a
 * nested map, and RulesString is written as text.
 */
using System;
using System.Xml.Serialization;
using System.Formats.Cbor;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

using Amazon.NetworkFirewall.Model;
namespace Amazon.NetworkFirewall.Model.Internal.MarshallTransformations
{
  /// <summary>
  /// FirewallRulesSource Marshaller
  /// </summary>       
  public class FirewallRulesSourceMarshaller : IRequestMarshaller<FirewallRulesSource, CborMarshallerContext>
  {
    public static readonly FirewallRulesSourceMarshaller Instance = new FirewallRulesSourceMarshaller();


    public void Marshall(FirewallRulesSource requestObject, CborMarshallerContext context)
    {

      if(requestObject == null)
        return;

      if(requestObject.IsSetFirewallRules())
      {
        context.Writer.WriteTextString("FirewallRules");
        // Because the array length is declared up front, exactly FirewallRules.Count maps have to
        // be written before WriteEndArray.
        context.Writer.WriteStartArray(requestObject.FirewallRules.Count);
        foreach(var requestObjectFirewallRulesListValue in requestObject.FirewallRules)
        {
          // FirewallRuleMarshaller writes only pairs, so each element's map is opened and closed
          // around that call.
          context.Writer.WriteStartMap(null);
          FirewallRuleMarshaller.Instance.Marshall(requestObjectFirewallRulesListValue, context);
          context.Writer.WriteEndMap();
        }
        context.Writer.WriteEndArray();
      }
      if(requestObject.IsSetRulesSourceList())
      {
        context.Writer.WriteTextString("RulesSourceList");
        context.Writer.WriteStartMap(null);
        RulesSourceListMarshaller.Instance.Marshall(requestObject.RulesSourceList, context);
        context.Writer.WriteEndMap();
      }
      // Each of the three parts is written only when set, so a source can carry any combination of
      // them, including none.
      if(requestObject.IsSetRulesString())
      {
        context.Writer.WriteTextString("RulesString");
        context.Writer.WriteTextString(requestObject.RulesString);
      }

    }

  }
}
