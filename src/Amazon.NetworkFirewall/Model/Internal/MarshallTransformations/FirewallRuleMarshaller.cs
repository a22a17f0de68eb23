/*
 * Writes each set field of a FirewallRule as a key/value pair into a CBOR map opened by the
 * caller, here FirewallRulesSourceMarshaller. Nullable flags read .Value only after their IsSet
 * check, and the other scalar fields are written as text. RuleMetadata gets its own
 * indefinite-length map, and RuleOptions becomes a definite-length array of maps. Keys are written
 * in a fixed order, one per set field.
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
  /// FirewallRule Marshaller
  /// </summary>       
  public class FirewallRuleMarshaller : IRequestMarshaller<FirewallRule, CborMarshallerContext>
  {
    public static readonly FirewallRuleMarshaller Instance = new FirewallRuleMarshaller();


    public void Marshall(FirewallRule requestObject, CborMarshallerContext context)
    {

      // A null rule writes no pairs, which leaves the caller's map empty.
      if(requestObject == null)
        return;

      if(requestObject.IsSetAcceptPriorHooks())
      {
        context.Writer.WriteTextString("AcceptPriorHooks");
        // The IsSet check guards the .Value read of this nullable bool. The same holds for
        // AlertEnabled and BypassIPSEnabled.
        context.Writer.WriteBoolean(requestObject.AcceptPriorHooks.Value);
      }
      if(requestObject.IsSetAction())
      {
        context.Writer.WriteTextString("Action");
        // Action, ActionScope, Hook and Protocol go straight to WriteTextString, so each of their
        // types has to convert to a string.
        context.Writer.WriteTextString(requestObject.Action);
      }
      if(requestObject.IsSetActionScope())
      {
        context.Writer.WriteTextString("ActionScope");
        context.Writer.WriteTextString(requestObject.ActionScope);
      }
      if(requestObject.IsSetAlertEnabled())
      {
        context.Writer.WriteTextString("AlertEnabled");
        context.Writer.WriteBoolean(requestObject.AlertEnabled.Value);
      }
      if(requestObject.IsSetBypassIPSEnabled())
      {
        context.Writer.WriteTextString("BypassIPSEnabled");
        context.Writer.WriteBoolean(requestObject.BypassIPSEnabled.Value);
      }
      if(requestObject.IsSetDestIPs())
      {
        context.Writer.WriteTextString("DestIPs");
        context.Writer.WriteTextString(requestObject.DestIPs);
      }
      if(requestObject.IsSetDestPorts())
      {
        context.Writer.WriteTextString("DestPorts");
        context.Writer.WriteTextString(requestObject.DestPorts);
      }
      if(requestObject.IsSetHook())
      {
        context.Writer.WriteTextString("Hook");
        context.Writer.WriteTextString(requestObject.Hook);
      }
      if(requestObject.IsSetProtocol())
      {
        context.Writer.WriteTextString("Protocol");
        context.Writer.WriteTextString(requestObject.Protocol);
      }
      if(requestObject.IsSetRuleMetadata())
      {
        context.Writer.WriteTextString("RuleMetadata");
        // RuleMetadataMarshaller writes only pairs, so this method supplies the surrounding map.
        context.Writer.WriteStartMap(null);
        RuleMetadataMarshaller.Instance.Marshall(requestObject.RuleMetadata, context);
        context.Writer.WriteEndMap();
      }
      if(requestObject.IsSetRuleOptions())
      {
        context.Writer.WriteTextString("RuleOptions");
        // The array is definite-length, so CborWriter requires exactly RuleOptions.Count elements
        // before WriteEndArray. For example, a count of 2 needs two maps written.
        context.Writer.WriteStartArray(requestObject.RuleOptions.Count);
        foreach(var requestObjectRuleOptionsListValue in requestObject.RuleOptions)
        {
          // Every option is its own indefinite-length map, opened and closed around
          // RuleOptionMarshaller.
          context.Writer.WriteStartMap(null);
          RuleOptionMarshaller.Instance.Marshall(requestObjectRuleOptionsListValue, context);
          context.Writer.WriteEndMap();
        }
        context.Writer.WriteEndArray();
      }
      if(requestObject.IsSetSourceIPs())
      {
        context.Writer.WriteTextString("SourceIPs");
        context.Writer.WriteTextString(requestObject.SourceIPs);
      }
      if(requestObject.IsSetSourcePorts())
      {
        context.Writer.WriteTextString("SourcePorts");
        context.Writer.WriteTextString(requestObject.SourcePorts);
      }

    }

  }
}
