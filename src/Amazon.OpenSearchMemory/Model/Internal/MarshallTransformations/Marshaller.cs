using System;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
#pragma warning disable CS0168
#pragma warning disable CS0219
#pragma warning disable CS0618


namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Unmarshaller for ServiceQuotaExceededException
    /// </summary>
    public class ServiceQuotaExceededExceptionUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonErrorResponseUnmarshaller<ServiceQuotaExceededException, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the specific .NET exception.
        /// </summary>
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns>The runtime of the call to the service will handle converting the returned exception to the correct exception back to client code.</returns>
        public ServiceQuotaExceededException Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader) 
        {
            // A blank ErrorResponse is used here, so the message, code, request id and status in
            // the resulting exception are all default values unless the body supplies them.
            return Unmarshall(context, new Amazon.Runtime.Internal.ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response to the specific .NET exception.
        /// </summary>
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <param name="errorResponse">The error response object holding the common error information. It is passed in so
        /// the unmarshaller can set the properties of additional error information beyond what was in the error stream.</param>
        /// <returns></returns>
        public ServiceQuotaExceededException Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, Amazon.Runtime.Internal.ErrorResponse errorResponse, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader) 
        {
            // The common fields come from the already parsed error response. Only quotaCode and
            // serviceCode are read from the body here, so a body with neither still yields a fully
            // populated exception.
            ServiceQuotaExceededException unmarshalledObject = new ServiceQuotaExceededException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
            // An empty body skips parsing entirely. Without this check the first Read would find
            // no token, and the exception would still be returned with just the common fields.
            if (context.Stream.Length > 0)
            {
                context.Read(ref reader);
                int targetDepth = context.CurrentDepth;
                // The loop walks only the properties at the top level of the error object.
                // Properties the code does not recognise, and anything nested deeper, are passed
                // over without failing.
                while (context.ReadAtDepth(targetDepth, ref reader))
                {
                    if (context.TestExpression("quotaCode", targetDepth, ref reader))
                    {
                        var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                        unmarshalledObject.QuotaCode = unmarshaller.Unmarshall(context, ref reader);

                        continue;
                    }
                    if (context.TestExpression("serviceCode", targetDepth, ref reader))
                    {
                        var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                        unmarshalledObject.ServiceCode = unmarshaller.Unmarshall(context, ref reader);

                        continue;
                    }
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ServiceQuotaExceededExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static ServiceQuotaExceededExceptionUnmarshaller _instance = new ServiceQuotaExceededExceptionUnmarshaller();
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SpaceSummary Unmarshaller
    /// </summary>
    public class SpaceSummaryUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<SpaceSummary, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public SpaceSummary Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            SpaceSummary unmarshalledObject = new SpaceSummary();
            // An empty response yields null rather than an object with no fields set. The
            // allocation above is discarded in that case.
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            // A JSON null in place of the object also yields null, so callers must handle both
            // absent and explicit-null spaces.
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            // ReadAtDepth stops when the reader leaves this object's depth. Unknown keys are
            // skipped, so new service fields do not break older clients.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("arn", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Arn = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    // Timestamps use the nullable unmarshaller, so a missing createdAt leaves the
                    // property null instead of a default DateTime.
                    var unmarshaller = Amazon.Runtime.Internal.Transform.NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("name", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Name = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("spaceId", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.SpaceId = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    // Status is kept as a plain string rather than a constant type, so values
                    // added later by the service still come through unchanged.
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Status = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SpaceSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static SpaceSummaryUnmarshaller _instance = new SpaceSummaryUnmarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// StrategySelector Marshaller
    /// </summary>    
    public class StrategySelectorMarshaller : IRequestMarshaller<StrategySelector, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(StrategySelector requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            // A null selector writes nothing. The caller has usually already written the property
            // name and start of the object, so the result is an empty object rather than a null.
            if(requestObject == null)
                return;
            
            // The names array is written only when the list is set. An unset list omits the key,
            // while a set but empty list writes an empty array.
            if(requestObject.IsSetMemoryStrategyNames())
            {
                context.Writer.WritePropertyName("memoryStrategyNames");
                context.Writer.WriteStartArray();
                foreach(string requestObjectMemoryStrategyNames in requestObject.MemoryStrategyNames)
                {
                    context.Writer.WriteStringValue(requestObjectMemoryStrategyNames);
                }
                context.Writer.WriteEndArray();
            }
            if(requestObject.IsSetMemoryType())
            {
                context.Writer.WritePropertyName("memoryType");
                // Only the underlying string of the constant is sent, so any value, including one
                // the client does not know about, goes out as given.
                context.Writer.WriteStringValue(requestObject.MemoryType.Value);
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly StrategySelectorMarshaller Instance = new StrategySelectorMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// StructuredDataPayload Marshaller
    /// </summary>    
    public class StructuredDataPayloadMarshaller : IRequestMarshaller<StructuredDataPayload, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(StructuredDataPayload requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            // The caller writes the property name and braces for nested objects, and the nested
            // marshaller writes only the inner properties. Keeping that split avoids doubled
            // braces.
            if(requestObject.IsSetSource())
            {
                context.Writer.WritePropertyName("source");

                context.Writer.WriteStartObject();
                StructuredDataSourceMarshaller.Instance.Marshall(requestObject.Source,context);
                context.Writer.WriteEndObject();
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly StructuredDataPayloadMarshaller Instance = new StructuredDataPayloadMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// StructuredDataPayload Unmarshaller
    /// </summary>
    public class StructuredDataPayloadUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<StructuredDataPayload, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public StructuredDataPayload Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            StructuredDataPayload unmarshalledObject = new StructuredDataPayload();
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            // A null payload and an empty response both give null, matching the other nested
            // unmarshallers.
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("source", targetDepth, ref reader))
                {
                    var unmarshaller = StructuredDataSourceUnmarshaller.Instance;
                    // The nested unmarshaller reads the inner object itself, including its own
                    // null and empty checks. A "source": null therefore leaves Source as null.
                    unmarshalledObject.Source = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static StructuredDataPayloadUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static StructuredDataPayloadUnmarshaller _instance = new StructuredDataPayloadUnmarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// StructuredDataSource Marshaller
    /// </summary>    
    public class StructuredDataSourceMarshaller : IRequestMarshaller<StructuredDataSource, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(StructuredDataSource requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            if(requestObject.IsSetJson())
            {
                context.Writer.WritePropertyName("json");
                // The free-form document is written as raw JSON (objects, arrays or scalars)
                // rather than as a quoted string.
                Amazon.Runtime.Documents.Internal.Transform.DocumentMarshaller.Instance.Write(context.Writer, requestObject.Json);
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly StructuredDataSourceMarshaller Instance = new StructuredDataSourceMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// StructuredDataSource Unmarshaller
    /// </summary>
    public class StructuredDataSourceUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<StructuredDataSource, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public StructuredDataSource Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            StructuredDataSource unmarshalledObject = new StructuredDataSource();
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("json", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Documents.Internal.Transform.DocumentUnmarshaller.Instance;
                    // The json value is parsed into a document of any JSON shape, so its structure
                    // is not checked against a schema here.
                    unmarshalledObject.Json = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static StructuredDataSourceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static StructuredDataSourceUnmarshaller _instance = new StructuredDataSourceUnmarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SystemMetadata Unmarshaller
    /// </summary>
    public class SystemMetadataUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<SystemMetadata, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public SystemMetadata Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            SystemMetadata unmarshalledObject = new SystemMetadata();
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Session and actor ids are copied as strings with no checking of their format.
                if (context.TestExpression("actorId", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.ActorId = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("sessionId", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.SessionId = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                // createdAt and updatedAt are both nullable. A record that was never updated can
                // have updatedAt null while createdAt is set.
                if (context.TestExpression("updatedAt", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SystemMetadataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static SystemMetadataUnmarshaller _instance = new SystemMetadataUnmarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Tag Marshaller
    /// </summary>    
    public class TagMarshaller : IRequestMarshaller<Tag, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(Tag requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            // Key and value are each written only when set. A tag with neither set produces an
            // empty object inside the tags array.
            if(requestObject.IsSetKey())
            {
                context.Writer.WritePropertyName("key");
                context.Writer.WriteStringValue(requestObject.Key);
            }
            if(requestObject.IsSetValue())
            {
                context.Writer.WritePropertyName("value");
                context.Writer.WriteStringValue(requestObject.Value);
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly TagMarshaller Instance = new TagMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// TagResource Request Marshaller
    /// </summary>       
    public class TagResourceRequestMarshaller : IMarshaller<IRequest, TagResourceRequest> , Amazon.Runtime.Internal.Transform.IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if it is given any other request type. This
            // overload exists so the runtime can call the marshaller without knowing the concrete
            // type.
            return this.Marshall((TagResourceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(TagResourceRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.OpenSearchMemory");
            string target = "OpenSearchMemory.TagResource";
            // The operation is chosen by the X-Amz-Target header, not by the path. The path is
            // always "/" and the method always POST under this JSON protocol.
            request.Headers["X-Amz-Target"] = target;
            // The JSON 1.0 content type must match the protocol version the service expects.
            // Otherwise the request body is not understood.
            request.Headers["Content-Type"] = "application/x-amz-json-1.0";
            // The API version is fixed here and is sent unchanged with every tagging request.
            request.Headers["x-amz-api-version"] = "2026-08-24";
            request.HttpMethod = "POST";

            request.ResourcePath = "/";
            request.ContentStream = new Amazon.Runtime.Internal.PooledContentStream();
            // The writer fills the pooled buffer of the content stream directly. Disposing the
            // writer at the end of the method does not release that buffer, which the request
            // keeps.
            using var writer = new Utf8JsonWriter(((Amazon.Runtime.Internal.PooledContentStream)request.ContentStream).BufferWriter);
            writer.WriteStartObject();

            var context = new Amazon.Runtime.Internal.Transform.JsonMarshallerContext(request, writer);
            // The resource ARN is omitted when unset rather than sent as null. Checking that it is
            // present is left to the service.
            if(publicRequest.IsSetResourceArn())
            {
                context.Writer.WritePropertyName("resourceArn");
                context.Writer.WriteStringValue(publicRequest.ResourceArn);
            }
            if(publicRequest.IsSetTags())
            {
                context.Writer.WritePropertyName("tags");
                context.Writer.WriteStartArray();
                // Each tag is wrapped in its own object here, because TagMarshaller writes only
                // the key and value properties.
                foreach(var publicRequestTagsListValue in publicRequest.Tags)
                {
                    context.Writer.WriteStartObject();
                    TagMarshaller.Instance.Marshall(publicRequestTagsListValue, context);
                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }

            writer.WriteEndObject();
            // Flush is needed before the request is returned. Otherwise the buffered bytes may
            // never reach the content stream and the body would be incomplete.
            writer.Flush();

            return request;
        }
        
        internal static TagResourceRequestMarshaller GetInstance()
        {
            return TagResourceRequestMarshaller.Instance;
        }
        
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TagResourceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static readonly TagResourceRequestMarshaller _instance = new TagResourceRequestMarshaller();
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for TagResource operation
    /// </summary>  
    public class TagResourceResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public override AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            // A successful tagging call carries no fields in its body, so the body is not read and
            // an empty response is returned.
            TagResourceResponse response = new TagResourceResponse();


            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        /// <param name="context"></param>
        /// <param name="innerException"></param>
        /// <param name="statusCode"></param>
        /// <returns></returns>
        public override AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The reader consumes context.Stream, so the common error fields (code, message, type)
            // are read once here before any specific exception is chosen. The stream cannot be
            // rewound for a second pass.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The inner exception and HTTP status are not in the JSON body. They are copied onto
            // the error response here so that every exception built below carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body is reread from its saved bytes into a fresh stream so that the specific
            // exception unmarshaller can parse the same JSON again from the start. The original
            // stream has already been consumed by the reader above.
            using (var buffer = new MemoryStream(context.GetResponseBodyBytes()))
            using (var responseUnmarshallerContext = new Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext(buffer, false, context.ResponseData, false))
            {
                var bufferReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(buffer, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);
                // Error codes are matched with an exact, case-sensitive string comparison. A code
                // that matches none of these branches falls through to the generic service
                // exception below, which keeps the message, code, request id and status code but
                // has no operation-specific fields.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(responseUnmarshallerContext, errorResponse, ref bufferReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(responseUnmarshallerContext, errorResponse, ref bufferReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(responseUnmarshallerContext, errorResponse, ref bufferReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(responseUnmarshallerContext, errorResponse, ref bufferReader);
                }
                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(responseUnmarshallerContext, errorResponse, ref bufferReader);
                }
            }
            // This is reached for any unrecognised error code and also when the code is null. The
            // caller always gets an AmazonOpenSearchMemoryException or one of its typed
            // subclasses, never null.
            return new AmazonOpenSearchMemoryException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        #region Constructors

        /// <summary>
        /// Constructs instance of TagResourceResponseUnmarshaller
        /// </summary>
        public TagResourceResponseUnmarshaller()
        {
        }
        #endregion

        internal static TagResourceResponseUnmarshaller GetInstance()
        {
            return TagResourceResponseUnmarshaller.Instance;
        }

        public static TagResourceResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static TagResourceResponseUnmarshaller _instance = new TagResourceResponseUnmarshaller();
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Tag Unmarshaller
    /// </summary>
    public class TagUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<Tag, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public Tag Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            Tag unmarshalledObject = new Tag();
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            // A null tag entry inside a list gives a null element rather than a tag with no key.
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("key", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Key = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
                if (context.TestExpression("value", targetDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Value = unmarshaller.Unmarshall(context, ref reader);

                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TagUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static TagUnmarshaller _instance = new TagUnmarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Unmarshaller for ThrottlingException
    /// </summary>
    public class ThrottlingExceptionUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonErrorResponseUnmarshaller<ThrottlingException, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the error response to the specific .NET exception.
        /// </summary>
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns>The runtime of the call to the service will handle converting the returned exception to the correct exception back to client code.</returns>
        public ThrottlingException Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader) 
        {
            // A blank ErrorResponse is used here, so the common fields stay at their defaults and
            // only retryAfterSeconds can be filled from the body.
            return Unmarshall(context, new Amazon.Runtime.Internal.ErrorResponse(), ref reader);
        }

        /// <summary>
        /// Unmarshaller the error response to the specific .NET exception.
        /// </summary>
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <param name="errorResponse">The error response object holding the common error information. It is passed in so
        /// the unmarshaller can set the properties of additional error information beyond what was in the error stream.</param>
        /// <returns></returns>
        public ThrottlingException Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, Amazon.Runtime.Internal.ErrorResponse errorResponse, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader) 
        {
            ThrottlingException unmarshalledObject = new ThrottlingException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
            // As with the quota error, an empty body returns the exception with only the common
            // fields set, and RetryAfterSeconds stays null.
            if (context.Stream.Length > 0)
            {
                context.Read(ref reader);
                int targetDepth = context.CurrentDepth;
                while (context.ReadAtDepth(targetDepth, ref reader))
                {
                    // retryAfterSeconds is read as a nullable int. When the property is absent or
                    // null the value stays null rather than 0, so callers can tell "no hint" apart
                    // from "retry immediately".
                    if (context.TestExpression("retryAfterSeconds", targetDepth, ref reader))
                    {
                        var unmarshaller = Amazon.Runtime.Internal.Transform.NullableIntUnmarshaller.Instance;
                        unmarshalledObject.RetryAfterSeconds = unmarshaller.Unmarshall(context, ref reader);

                        continue;
                    }
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ThrottlingExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static ThrottlingExceptionUnmarshaller _instance = new ThrottlingExceptionUnmarshaller();
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UnifiedConversational Marshaller
    /// </summary>    
    public class UnifiedConversationalMarshaller : IRequestMarshaller<UnifiedConversational, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(UnifiedConversational requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            if(requestObject.IsSetSource())
            {
                context.Writer.WritePropertyName("source");

                context.Writer.WriteStartObject();
                // As with the structured payload, the caller writes the braces and the source
                // marshaller writes only the inner "object" property.
                UnifiedConversationalSourceMarshaller.Instance.Marshall(requestObject.Source,context);
                context.Writer.WriteEndObject();
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly UnifiedConversationalMarshaller Instance = new UnifiedConversationalMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UnifiedConversationalObject Marshaller
    /// </summary>    
    public class UnifiedConversationalObjectMarshaller : IRequestMarshaller<UnifiedConversationalObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(UnifiedConversationalObject requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            if(requestObject.IsSetMessages())
            {
                context.Writer.WritePropertyName("messages");
                context.Writer.WriteStartArray();
                // Each message is wrapped in its own object here. Message order in the list is
                // kept in the array that is sent.
                foreach(var requestObjectMessagesListValue in requestObject.Messages)
                {
                    context.Writer.WriteStartObject();
                    MessageMarshaller.Instance.Marshall(requestObjectMessagesListValue, context);
                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly UnifiedConversationalObjectMarshaller Instance = new UnifiedConversationalObjectMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UnifiedConversationalObject Unmarshaller
    /// </summary>
    public class UnifiedConversationalObjectUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<UnifiedConversationalObject, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public UnifiedConversationalObject Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            UnifiedConversationalObject unmarshalledObject = new UnifiedConversationalObject();
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("messages", targetDepth, ref reader))
                {
                    // A new list unmarshaller is built for each messages property found. It turns
                    // each array element into a Message through MessageUnmarshaller and keeps the
                    // order of the array.
                    var unmarshaller = new Amazon.Runtime.Internal.Transform.JsonListUnmarshaller<Message,MessageUnmarshaller>(MessageUnmarshaller.Instance);
                    unmarshalledObject.Messages = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static UnifiedConversationalObjectUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static UnifiedConversationalObjectUnmarshaller _instance = new UnifiedConversationalObjectUnmarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UnifiedConversationalSource Marshaller
    /// </summary>    
    public class UnifiedConversationalSourceMarshaller : IRequestMarshaller<UnifiedConversationalSource, Amazon.Runtime.Internal.Transform.JsonMarshallerContext> 
    {
        /// <summary>
        /// Object marshaller.
        /// </summary>        
        public void Marshall(UnifiedConversationalSource requestObject, Amazon.Runtime.Internal.Transform.JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            if(requestObject.IsSetObject())
            {
                context.Writer.WritePropertyName("object");

                context.Writer.WriteStartObject();
                // The conversational object is nested under "object" inside "source", so the sent
                // JSON is shaped as source.object.messages.
                UnifiedConversationalObjectMarshaller.Instance.Marshall(requestObject.Object,context);
                context.Writer.WriteEndObject();
            }
        
        }
        
        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly UnifiedConversationalSourceMarshaller Instance = new UnifiedConversationalSourceMarshaller();        
    }
}
namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UnifiedConversationalSource Unmarshaller
    /// </summary>
    public class UnifiedConversationalSourceUnmarshaller : Amazon.Runtime.Internal.Transform.IJsonUnmarshaller<UnifiedConversationalSource, Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context">The response unmarshaller context containing the information of the response to unmarshaller. The supplied Stream
        /// in the UnmarshallerContext has the unread response stream.</param>
        /// <returns></returns>
        public UnifiedConversationalSource Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            UnifiedConversationalSource unmarshalledObject = new UnifiedConversationalSource();
            if(((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
                return null;
            
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null) return null;
            
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("object", targetDepth, ref reader))
                {
                    var unmarshaller = UnifiedConversationalObjectUnmarshaller.Instance;
                    // A null or empty inner object leaves Object as null, so callers reading
                    // Messages must check for null at each level.
                    unmarshalledObject.Object = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static UnifiedConversationalSourceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        } 
        private static UnifiedConversationalSourceUnmarshaller _instance = new UnifiedConversationalSourceUnmarshaller();        
    }
}
