/*
 * Writes the set fields of a FirewallRuleGroupEntry as key/value pairs into a CBOR map that the
 * caller has already opened and will close. A null entry writes nothing.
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
  /// FirewallRuleGroupEntry Marshaller
  /// </summary>       
  public class FirewallRuleGroupEntryMarshaller : IRequestMarshaller<FirewallRuleGroupEntry, CborMarshallerContext>
  {
    public static readonly FirewallRuleGroupEntryMarshaller Instance = new FirewallRuleGroupEntryMarshaller();


    public void Marshall(FirewallRuleGroupEntry requestObject, CborMarshallerContext context)
    {

      if(requestObject == null)
        return;

      if(requestObject.IsSetInlineRuleGroup())
      {
        // FirewallRuleGroupMarshaller writes only pairs, so the nested group's indefinite-length
        // map is opened and closed here, around that call.
        context.Writer.WriteTextString("InlineRuleGroup");
        context.Writer.WriteStartMap(null);
        FirewallRuleGroupMarshaller.Instance.Marshall(requestObject.InlineRuleGroup, context);
        context.Writer.WriteEndMap();
      }
      if(requestObject.IsSetPriority())
      {
        context.Writer.WriteTextString("Priority");
        // Priority is nullable. The IsSet check guards the .Value read, and an unset field is left
        // out instead of being written as null.
        context.Writer.WriteInt32(requestObject.Priority.Value);
      }
      if(requestObject.IsSetResourceArn())
      {
        context.Writer.WriteTextString("ResourceArn");
        context.Writer.WriteTextString(requestObject.ResourceArn);
      }

    }

  }
}
