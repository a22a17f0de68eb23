/*
 * Writes the optional-value wrapper for a registry record artifact update into an object the
 * caller has opened. The inner value is written by RegistryRecordArtifactUploadMarshaller, not by
 * an Updated* fields marshaller.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Updated Registry Record Artifact Marshaller
    /// </summary>
    public class UpdatedRegistryRecordArtifactMarshaller : IRequestMarshaller<UpdatedRegistryRecordArtifact, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(UpdatedRegistryRecordArtifact requestObject, JsonMarshallerContext context)
        {
            // Null input writes nothing, so "artifact" in the record request is sent as "{}".
            if(requestObject == null)
            {
                return;
            }
            // When a value is present, this produces {"optionalValue":{...}}. The inner properties
            // are whatever the upload marshaller writes.
            if(requestObject.IsSetOptionalValue())
            {
                context.Writer.WritePropertyName("optionalValue");
                context.Writer.WriteStartObject();

                RegistryRecordArtifactUploadMarshaller.Instance.Marshall(requestObject.OptionalValue, context);

                context.Writer.WriteEndObject();
            }

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static UpdatedRegistryRecordArtifactMarshaller Instance = new UpdatedRegistryRecordArtifactMarshaller();

    }
}
