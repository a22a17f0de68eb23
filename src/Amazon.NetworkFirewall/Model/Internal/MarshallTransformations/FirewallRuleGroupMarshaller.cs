/*
 * Writes the three optional parts of a FirewallRuleGroup into a CBOR map that the caller opens, as
 * FirewallRuleGroupEntryMarshaller does. Each nested object is written under its key inside an
 * indefinite-length map. This method opens and closes that map around the nested marshaller,
 * because those marshallers write only pairs.
 */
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
  /// FirewallRuleGroup Marshaller
  /// </summary>       
  public class FirewallRuleGroupMarshaller : IRequestMarshaller<FirewallRuleGroup, CborMarshallerContext>
  {
    public static readonly FirewallRuleGroupMarshaller Instance = new FirewallRuleGroupMarshaller();


    public void Marshall(FirewallRuleGroup requestObject, CborMarshallerContext context)
    {

      if(requestObject == null)
        return;

      // A field whose IsSet check fails is left out entirely, so the map gets between zero and
      // three keys. A null group adds no keys to the caller's map.
      if(requestObject.IsSetReferenceSets())
      {
        context.Writer.WriteTextString("ReferenceSets");
        context.Writer.WriteStartMap(null);
        ReferenceSetsMarshaller.Instance.Marshall(requestObject.ReferenceSets, context);
        context.Writer.WriteEndMap();
      }
      if(requestObject.IsSetRuleVariables())
      {
        context.Writer.WriteTextString("RuleVariables");
        context.Writer.WriteStartMap(null);
        RuleVariablesMarshaller.Instance.Marshall(requestObject.RuleVariables, context);
        context.Writer.WriteEndMap();
      }
      if(requestObject.IsSetRulesSource())
      {
        context.Writer.WriteTextString("RulesSource");
        context.Writer.WriteStartMap(null);
        FirewallRulesSourceMarshaller.Instance.Marshall(requestObject.RulesSource, context);
        context.Writer.WriteEndMap();
      }

    }

  }
}
