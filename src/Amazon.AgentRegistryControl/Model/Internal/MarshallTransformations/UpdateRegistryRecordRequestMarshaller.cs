/*
 * Builds the HTTP PATCH request that updates a registry record. Both identifiers go into the
 * resource path, and each set field of the update becomes one property of a single JSON body. For
 * a structured field, this method opens the JSON object itself and then lets the matching Updated*
 * or Provenance marshaller fill in the properties. Those marshallers must therefore write
 * properties only, never their own braces. Unset fields are skipped, so the body holds only what
 * the caller set.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UpdateRegistryRecord Request Marshaller
    /// </summary>       
    public class UpdateRegistryRecordRequestMarshaller : IMarshaller<IRequest, UpdateRegistryRecordRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Casts the base request type and hands off to the typed overload. A different request
        /// type fails the cast.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((UpdateRegistryRecordRequest)input);
        }

        public IRequest Marshall(UpdateRegistryRecordRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.AgentRegistryControl");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2025-12-01";
            request.HttpMethod = "PATCH";

            // RecordId is validated before RegistryId, so when both are missing the exception
            // names RecordId.
            if (!publicRequest.IsSetRecordId())
                throw new AmazonAgentRegistryControlException("Request object does not have required field RecordId set");
            // Both identifiers are placed in the path as given; no leading slashes are trimmed
            // here.
            request.AddPathResource("{recordId}", StringUtils.FromString(publicRequest.RecordId));
            if (!publicRequest.IsSetRegistryId())
                throw new AmazonAgentRegistryControlException("Request object does not have required field RegistryId set");
            request.AddPathResource("{registryId}", StringUtils.FromString(publicRequest.RegistryId));

            request.ResourcePath = "/registries/{registryId}/records/{recordId}";

            
            request.ContentStream = new PooledContentStream() ;
            using(var writer = new System.Text.Json.Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter, new System.Text.Json.JsonWriterOptions()
            {

            }))
            {
                // Example: a request with only Name "a" and TriggerSynchronization true produces
                // {"name":"a","triggerSynchronization":true}, with properties in the order written
                // below.
                writer.WriteStartObject();
                var context = new JsonMarshallerContext(request, writer);
                // The braces for the artifact are written here, and the artifact marshaller only
                // adds properties inside them. If it writes none, "artifact" is sent as an empty
                // object.
                if(publicRequest.IsSetArtifact())
                {
                    context.Writer.WritePropertyName("artifact");
                    context.Writer.WriteStartObject();
                    UpdatedRegistryRecordArtifactMarshaller.Instance.Marshall(publicRequest.Artifact, context);
                    context.Writer.WriteEndObject();
                }

                // Same pattern as the artifact: this method owns the braces and the map marshaller
                // supplies the entries.
                if(publicRequest.IsSetCustomMetadata())
                {
                    context.Writer.WritePropertyName("customMetadata");
                    context.Writer.WriteStartObject();
                    UpdatedCustomMetadataMapMarshaller.Instance.Marshall(publicRequest.CustomMetadata, context);
                    context.Writer.WriteEndObject();
                }

                if(publicRequest.IsSetDescription())
                {
                    context.Writer.WritePropertyName("description");
                    context.Writer.WriteStartObject();
                    UpdatedDescriptionMarshaller.Instance.Marshall(publicRequest.Description, context);
                    context.Writer.WriteEndObject();
                }

                // Descriptors nest several levels deep through optional-value wrappers and field
                // marshallers. Every level relies on the caller having opened the object.
                if(publicRequest.IsSetDescriptors())
                {
                    context.Writer.WritePropertyName("descriptors");
                    context.Writer.WriteStartObject();
                    UpdatedDescriptorsMarshaller.Instance.Marshall(publicRequest.Descriptors, context);
                    context.Writer.WriteEndObject();
                }

                if(publicRequest.IsSetDisplayName())
                {
                    context.Writer.WritePropertyName("displayName");
                    context.Writer.WriteStartObject();
                    UpdatedDisplayNameMarshaller.Instance.Marshall(publicRequest.DisplayName, context);
                    context.Writer.WriteEndObject();
                }

                if(publicRequest.IsSetForceAuthentication())
                {
                    context.Writer.WritePropertyName("forceAuthentication");
                    context.Writer.WriteBooleanValue(((bool)publicRequest.ForceAuthentication));
                }

                if(publicRequest.IsSetName())
                {
                    context.Writer.WritePropertyName("name");
                    context.Writer.WriteStringValue(publicRequest.Name);
                }

                if(publicRequest.IsSetProvenance())
                {
                    context.Writer.WritePropertyName("provenance");
                    context.Writer.WriteStartArray();
                    // Each provenance entry becomes its own JSON object inside the array, in list
                    // order. If the loop has no entries, the array is written as "[]".
                    foreach(var publicRequestProvenanceListValue in publicRequest.Provenance)
                    {
                        context.Writer.WriteStartObject();

                        ProvenanceMarshaller.Instance.Marshall(publicRequestProvenanceListValue, context);

                        context.Writer.WriteEndObject();
                    }
                    context.Writer.WriteEndArray();
                }

                if(publicRequest.IsSetRecordType())
                {
                    context.Writer.WritePropertyName("recordType");
                    // The explicit cast writes the record type in its string form.
                    context.Writer.WriteStringValue(((string)publicRequest.RecordType));
                }

                if(publicRequest.IsSetRecordVersion())
                {
                    context.Writer.WritePropertyName("recordVersion");
                    context.Writer.WriteStringValue(publicRequest.RecordVersion);
                }

                if(publicRequest.IsSetTriggerSynchronization())
                {
                    context.Writer.WritePropertyName("triggerSynchronization");
                    context.Writer.WriteBooleanValue(((bool)publicRequest.TriggerSynchronization));
                }


                writer.WriteEndObject();
                // Flushing moves the buffered JSON into the pooled stream before the writer is
                // disposed and the request is returned.
                writer.Flush();
            }
            return request;
        }
        /// <summary>
        /// Singleton instance of the marshaller to reduce allocations
        /// </summary>
        internal static UpdateRegistryRecordRequestMarshaller GetInstance()
        {
         return _instance;
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static UpdateRegistryRecordRequestMarshaller Instance
        {
            get { return _instance; }
        }

        private static readonly UpdateRegistryRecordRequestMarshaller _instance = new UpdateRegistryRecordRequestMarshaller();
    }
}
