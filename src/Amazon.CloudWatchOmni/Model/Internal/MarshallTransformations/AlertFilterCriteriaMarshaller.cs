using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AlertFilterCriteria Marshaller
    /// </summary>
    public class AlertFilterCriteriaMarshaller : IRequestMarshaller<AlertFilterCriteria, CborMarshallerContext>
    {
        /// <summary>
        /// Writes the object's set fields into a map the caller opens and closes.
        /// It has no members, so it writes none.
        /// </summary>
        public void Marshall(AlertFilterCriteria requestObject, CborMarshallerContext context)
        {
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly AlertFilterCriteriaMarshaller Instance = new AlertFilterCriteriaMarshaller();
    }
}
