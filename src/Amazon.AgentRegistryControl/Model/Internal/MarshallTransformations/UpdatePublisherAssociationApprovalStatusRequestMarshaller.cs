/*
 * Builds the HTTP PATCH request that sets a publisher association's approval status. It fills the
 * headers, puts the record ARN into the resource path, and writes the two optional body fields as
 * one JSON object. The untyped Marshall casts its argument and hands off to the typed one. Both
 * static accessors return the same shared instance.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UpdatePublisherAssociationApprovalStatus Request Marshaller
    /// </summary>       
    public class UpdatePublisherAssociationApprovalStatusRequestMarshaller : IMarshaller<IRequest, UpdatePublisherAssociationApprovalStatusRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Entry point for callers that hold only the base request type. A request of any other
        /// type fails the cast with an InvalidCastException.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((UpdatePublisherAssociationApprovalStatusRequest)input);
        }

        public IRequest Marshall(UpdatePublisherAssociationApprovalStatusRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.AgentRegistryControl");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2025-12-01";
            request.HttpMethod = "PATCH";

            // The ARN is required. It is checked before the content stream is created, so a
            // missing value throws before any body exists.
            if (!publicRequest.IsSetRecordArn())
                throw new AmazonAgentRegistryControlException("Request object does not have required field RecordArn set");
            // Leading slashes are trimmed so that an ARN given as "/x" fills the path as
            // "/associations/x", not with a doubled slash.
            request.AddPathResource("{recordArn+}", StringUtils.FromString(publicRequest.RecordArn.TrimStart('/')));

            request.ResourcePath = "/associations/{recordArn+}";

            
            request.ContentStream = new PooledContentStream() ;
            using(var writer = new System.Text.Json.Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter, new System.Text.Json.JsonWriterOptions()
            {

            }))
            {
                // If neither optional field is set, the body is just "{}". Unset fields are left
                // out, not written as null.
                writer.WriteStartObject();
                var context = new JsonMarshallerContext(request, writer);
                if(publicRequest.IsSetApprovalStatus())
                {
                    context.Writer.WritePropertyName("approvalStatus");
                    // The explicit cast writes the status in its string form.
                    context.Writer.WriteStringValue(((string)publicRequest.ApprovalStatus));
                }

                if(publicRequest.IsSetApprovalStatusReason())
                {
                    context.Writer.WritePropertyName("approvalStatusReason");
                    context.Writer.WriteStringValue(publicRequest.ApprovalStatusReason);
                }


                writer.WriteEndObject();
                // Flushing pushes the buffered JSON into the pooled stream before the writer is
                // disposed and the request is returned.
                writer.Flush();
            }
            return request;
        }
        /// <summary>
        /// Singleton instance of the marshaller to reduce allocations
        /// </summary>
        internal static UpdatePublisherAssociationApprovalStatusRequestMarshaller GetInstance()
        {
         return _instance;
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static UpdatePublisherAssociationApprovalStatusRequestMarshaller Instance
        {
            get { return _instance; }
        }

        private static readonly UpdatePublisherAssociationApprovalStatusRequestMarshaller _instance = new UpdatePublisherAssociationApprovalStatusRequestMarshaller();
    }
}
