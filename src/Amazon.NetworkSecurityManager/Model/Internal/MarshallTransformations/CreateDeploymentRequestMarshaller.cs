/*
 * Turns a CreateDeploymentRequest into an HTTP POST to /deployments with a JSON body. Marshall
 * sets the headers, method and path on a new DefaultRequest and points a Utf8JsonWriter at a
 * pooled content stream. It then opens the root object and writes each set member in a fixed
 * order, calling nested marshallers for policy references, scope references and the deployment
 * configuration. The writer must close the root and flush before the request is returned. The
 * untyped overload casts its input and forwards to the typed one.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CreateDeployment Request Marshaller
    /// </summary>       
    public class CreateDeploymentRequestMarshaller : IMarshaller<IRequest, CreateDeploymentRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Object being typed to CreateDeploymentRequest</param>
        /// <returns>IRequest object to be used for mocking purposes</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((CreateDeploymentRequest)input);
        }

        public IRequest Marshall(CreateDeploymentRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.NetworkSecurityManager");
            request.Headers["Content-Type"] = "application/json";

            // The API version header is set on every request built here.
            request.Headers["x-amz-api-version"] = "2025-10-30";
            request.HttpMethod = "POST";

            request.ResourcePath = "/deployments";

            // The writer below targets this stream's BufferWriter, so the stream must be assigned
            // before the writer is created.
            request.ContentStream = new PooledContentStream();
            using var writer = new System.Text.Json.Utf8JsonWriter(
                ((PooledContentStream)request.ContentStream).BufferWriter, new System.Text.Json.JsonWriterOptions());
            writer.WriteStartObject();
            // The context pairs the request with the writer so that nested marshallers write into
            // the same body.
            var context = new JsonMarshallerContext(request, writer);
            if (publicRequest.IsSetAssociatedPolicyList())
            {
                context.Writer.WritePropertyName("associatedPolicyList");
                context.Writer.WriteStartArray();
                var assetsAssociatePolicyListListValue = publicRequest.AssociatedPolicyList;
                foreach (var associatePolicyListListValueElement in assetsAssociatePolicyListListValue)
                {
                    // Each list element is wrapped in braces here, and the element marshaller
                    // writes the properties between them, so three references become an array of
                    // three objects.
                    context.Writer.WriteStartObject();
                    PolicyReferenceMarshaller.Instance.Marshall(associatePolicyListListValueElement, context);
                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }

            if (publicRequest.IsSetAssociatedScopeList())
            {
                context.Writer.WritePropertyName("associatedScopeList");
                context.Writer.WriteStartArray();
                var assetsAssociateScopeListListValue = publicRequest.AssociatedScopeList;
                foreach (var associateScopeListListValueElement in assetsAssociateScopeListListValue)
                {
                    context.Writer.WriteStartObject();
                    ScopeReferenceMarshaller.Instance.Marshall(associateScopeListListValueElement, context);
                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }

            if (publicRequest.IsSetClientToken())
            {
                context.Writer.WritePropertyName("clientToken");
                context.Writer.WriteStringValue(publicRequest.ClientToken);
            }
            else
            {
                // When the caller set no token, a new random GUID is written instead, so the body
                // always has a clientToken and each such call to Marshall produces a different
                // one.
                context.Writer.WritePropertyName("clientToken");
                context.Writer.WriteStringValue(System.Guid.NewGuid().ToString());
            }

            if (publicRequest.IsSetDeploymentConfiguration())
            {
                context.Writer.WritePropertyName("deploymentConfiguration");
                context.Writer.WriteStartObject();

                var marshaller = DeploymentConfigurationMarshaller.Instance;
                marshaller.Marshall(publicRequest.DeploymentConfiguration, context);

                context.Writer.WriteEndObject();
            }

            if (publicRequest.IsSetDeploymentDescription())
            {
                context.Writer.WritePropertyName("deploymentDescription");
                context.Writer.WriteStringValue(publicRequest.DeploymentDescription);
            }

            if (publicRequest.IsSetDeploymentName())
            {
                context.Writer.WritePropertyName("deploymentName");
                context.Writer.WriteStringValue(publicRequest.DeploymentName);
            }

            if (publicRequest.IsSetIsPublished())
            {
                context.Writer.WritePropertyName("isPublished");
                // Written as a JSON true or false, not as a string.
                context.Writer.WriteBooleanValue((bool)publicRequest.IsPublished);
            }

            if (publicRequest.IsSetTags())
            {
                context.Writer.WritePropertyName("tags");
                context.Writer.WriteStartObject();

                foreach (var publicRequestTagsKvpEntry in publicRequest.Tags)
                {
                    // Each tag becomes a property of the tags object, with the tag key as the
                    // property name and the tag value as a string, so two tags give an object with
                    // two string properties.
                    context.Writer.WritePropertyName(publicRequestTagsKvpEntry.Key);
                    var publicRequestTagsValue = publicRequestTagsKvpEntry.Value;
                    context.Writer.WriteStringValue(publicRequestTagsValue);
                }

                context.Writer.WriteEndObject();
            }

            // Closes the root object opened before the first property. The flush then commits the
            // written bytes to the pooled stream, and the using declaration disposes the writer
            // when the method returns.
            writer.WriteEndObject();
            writer.Flush();
            return request;
        }
        
        /// <summary>
        /// Internal accessor that returns the same singleton as Instance.
        /// </summary>
        internal static CreateDeploymentRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateDeploymentRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly CreateDeploymentRequestMarshaller _instance = new CreateDeploymentRequestMarshaller();
    }
}
