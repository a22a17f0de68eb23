/*
 * Turns a ListEventsRequest into a POST to the service root whose JSON body holds only the fields
 * the caller set, with the operation named in a header rather than in the path. The untyped
 * Marshall casts its input and hands it to the typed overload, which sets the headers and then
 * streams each set property through a Utf8JsonWriter into a pooled content stream attached to the
 * request. The marshaller holds no per-call fields, so callers share the one static instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// List Events Request Marshaller
    /// </summary>       
    public class ListEventsRequestMarshaller : IMarshaller<IRequest, ListEventsRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Casting a request of any other type throws InvalidCastException here.
            return this.Marshall((ListEventsRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(ListEventsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.OpenSearchMemory");
            string target = "OpenSearchMemory.ListEvents";
            // ListEvents and ListMemories both post to "/", so this target header is what tells
            // the operations apart.
            request.Headers["X-Amz-Target"] = target;
            request.Headers["Content-Type"] = "application/x-amz-json-1.0";
            request.Headers["x-amz-api-version"] = "2026-08-24";
            request.HttpMethod = "POST";
            request.ResourcePath = "/";
            // The body is built in this pooled stream, and the request keeps it; the using block
            // below disposes only the writer.
            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();

                var context = new JsonMarshallerContext(request, writer);
                // Each property is written only when its IsSet check passes, so unset fields are
                // left out of the body instead of being sent as null; properties appear in
                // alphabetical order of their JSON names.
                if(publicRequest.IsSetActorId())
                {
                    context.Writer.WritePropertyName("actorId");
                    context.Writer.WriteStringValue(publicRequest.ActorId);
                }

                // Timestamps go out as epoch seconds.
                if(publicRequest.IsSetEventTimestampAfter())
                {
                    context.Writer.WritePropertyName("eventTimestampAfter");
                    // ToUniversalTime treats a value of Unspecified kind as local time before the
                    // epoch is subtracted; TotalSeconds is a double, so a UTC value 90.5 seconds
                    // after DateTime.UnixEpoch is written as 90.5, fraction kept.
                    context.Writer.WriteNumberValue((publicRequest.EventTimestampAfter.Value.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds);
                }

                if(publicRequest.IsSetEventTimestampBefore())
                {
                    context.Writer.WritePropertyName("eventTimestampBefore");
                    // Same conversion as the lower bound; the two bounds are written independently
                    // and are not compared with each other.
                    context.Writer.WriteNumberValue((publicRequest.EventTimestampBefore.Value.ToUniversalTime() - DateTime.UnixEpoch).TotalSeconds);
                }

                if(publicRequest.IsSetMaxResults())
                {
                    context.Writer.WritePropertyName("maxResults");
                    // The paginator factory names MaxResults as the limit key, so this is the page
                    // size the paginator sends on each call.
                    context.Writer.WriteNumberValue(publicRequest.MaxResults.Value);
                }

                if(publicRequest.IsSetMetadataFilters())
                {
                    context.Writer.WritePropertyName("metadataFilters");
                    // The filter map becomes a nested object with one string property per entry; a
                    // set map with no entries is written as {}.
                    context.Writer.WriteStartObject();
                    foreach(KeyValuePair<string,string> publicRequestMetadataFiltersKvp in publicRequest.MetadataFilters)
                    {
                        // Keys are written verbatim as property names; dictionary keys are unique,
                        // so the nested object gets no duplicate names.
                        context.Writer.WritePropertyName(publicRequestMetadataFiltersKvp.Key);
                        context.Writer.WriteStringValue(publicRequestMetadataFiltersKvp.Value);
                    }
                    context.Writer.WriteEndObject();
                }

                if(publicRequest.IsSetNextToken())
                {
                    context.Writer.WritePropertyName("nextToken");
                    // The paginator copies the previous response's NextToken into this field,
                    // which is how later pages are requested.
                    context.Writer.WriteStringValue(publicRequest.NextToken);
                }

                if(publicRequest.IsSetSessionId())
                {
                    context.Writer.WritePropertyName("sessionId");
                    context.Writer.WriteStringValue(publicRequest.SessionId);
                }

                if(publicRequest.IsSetSortOrder())
                {
                    context.Writer.WritePropertyName("sortOrder");
                    // Value gives the string form of the sort order that goes into the body.
                    context.Writer.WriteStringValue(publicRequest.SortOrder.Value);
                }

                if(publicRequest.IsSetSpaceId())
                {
                    context.Writer.WritePropertyName("spaceId");
                    context.Writer.WriteStringValue(publicRequest.SpaceId);
                }

                // Closing the root object and flushing commits every written byte to the pooled
                // buffer before the request is returned.
                writer.WriteEndObject();
                writer.Flush();
            }

            return request;
        }

        /// <summary>
        /// Returns the same eagerly created instance as the Instance property.
        /// </summary>
        internal static ListEventsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListEventsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Created once when the class is first used and never replaced.
        /// </summary>
        private static readonly ListEventsRequestMarshaller _instance = new ListEventsRequestMarshaller();
    }
}
