using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// TemplateFieldValue Marshaller
    /// </summary>
    public class TemplateFieldValueMarshaller : IRequestMarshaller<TemplateFieldValue, CborMarshallerContext>
    {
        /// <summary>
        /// The marshaller holds no per-call state, so one shared instance serves every call.
        /// </summary>
        public static readonly TemplateFieldValueMarshaller Instance = new TemplateFieldValueMarshaller();

        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(TemplateFieldValue requestObject, CborMarshallerContext context)
        {
        }
    }
}
