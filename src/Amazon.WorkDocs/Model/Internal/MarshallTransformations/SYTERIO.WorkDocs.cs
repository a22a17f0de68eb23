/*
 * Converts WorkDocs operation objects to and from the wire. Each request marshaller turns a typed
 * request into an HTTP GET with a fixed resource path and optional query parameters, and places
 * the authentication token either in an Authentication header or in a JSON body. Each response
 * unmarshaller walks the top-level JSON object of a reply and fills the matching response type.
 * Errors follow a separate path: UnmarshallException reads the error body, picks an exception
 * class by exact error code, and falls back to AmazonWorkDocsException. Response unmarshallers are
 * used through one static instance each, while request marshallers declare no fields and build a
 * new request on every call.
 */
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetMostActiveUsersForDocument operation
    /// </summary>  
    public class GetMostActiveUsersForDocumentResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override Amazon.Runtime.AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            // The response object is created before any parsing starts, so a property whose key
            // never appears in the JSON keeps its default value instead of causing a failure.
            GetMostActiveUsersForDocumentResponse response = new GetMostActiveUsersForDocumentResponse();
            // The first Read moves the reader onto the root object's opening token, and the depth
            // is captured only after that. The loop below therefore visits the root's own
            // properties, not the tokens nested inside them.
            context.Read();
            int targetDepth = context.CurrentDepth;
            // ReadAtDepth keeps returning true while the reader is inside the root object and
            // stops once that object closes. A key that matches none of the branches is read past
            // without being stored, so an unknown field is skipped without raising an error.
            while (context.ReadAtDepth(targetDepth))
            {
                // TestExpression matches a property name at the captured depth. A key such as
                // EndTime inside one of the Users entries sits deeper, so it is not mistaken for
                // this top-level field, and the order of the keys in the JSON does not matter.
                if (context.TestExpression("EndTime", targetDepth))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.DateTimeUnmarshaller.Instance;
                    // The date value is converted by the runtime's shared DateTimeUnmarshaller. If
                    // the key appears twice, the later value replaces the earlier one.
                    response.EndTime = unmarshaller.Unmarshall(context);
                    continue;
                }
                if (context.TestExpression("StartTime", targetDepth))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.DateTimeUnmarshaller.Instance;
                    response.StartTime = unmarshaller.Unmarshall(context);
                    continue;
                }
                if (context.TestExpression("Users", targetDepth))
                {
                    // The list unmarshaller applies UserStatisticsUnmarshaller to each array
                    // element and collects the results in order. For example, an array holding
                    // three user objects produces a three-item Users list.
                    var unmarshaller = new Amazon.Runtime.Internal.Transform.ListUnmarshaller<UserStatistics, UserStatisticsUnmarshaller>(UserStatisticsUnmarshaller.Instance);
                    response.Users = unmarshaller.Unmarshall(context);
                    continue;
                }
            }
            
            // The method returns the response even when the body held none of the three keys,
            // leaving EndTime, StartTime and Users at their defaults.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override Amazon.Runtime.AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, System.Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The error body is parsed once, and its Code, Message, Type and RequestId are then
            // reused by whichever exception is built below.
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            // The comparison is ordinal and so case-sensitive. A code of
            // "entitynotexistsexception" in lower case matches none of these branches and falls
            // through to the generic exception. A null Code also matches nothing, because
            // string.Equals with a null argument returns false.
            if (string.Equals(errorResponse.Code, "EntityNotExistsException", System.StringComparison.Ordinal))
            {
                // Every exception in this chain receives the same six arguments in the same order.
                // The only thing the matched code changes is the class that is thrown.
                return new EntityNotExistsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "FailedDependencyException", System.StringComparison.Ordinal))
            {
                return new FailedDependencyException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidArgumentException", System.StringComparison.Ordinal))
            {
                return new InvalidArgumentException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", System.StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", System.StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedResourceAccessException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedResourceAccessException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // This is reached for any code not among the seven listed above, including a missing
            // code. The caller still gets a service exception that carries the raw code and the
            // HTTP status.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// The static initializer runs once per type. The class declares no instance fields, so
        /// that single object can serve every call.
        /// </summary>
        private static GetMostActiveUsersForDocumentResponseUnmarshaller _instance = new GetMostActiveUsersForDocumentResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static GetMostActiveUsersForDocumentResponseUnmarshaller GetInstance()
        {
            // This returns the same object as the Instance property, so callers using either
            // accessor share one unmarshaller.
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetMostActiveUsersForDocumentResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetPushNotificationsConnectionMetadata Request Marshaller
    /// </summary>       
    public class GetPushNotificationsConnectionMetadataRequestMarshaller : Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, GetPushNotificationsConnectionMetadataRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshall - converting to IRequest
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // This is a direct cast, so passing a request of another type throws
            // InvalidCastException, while null passes through the cast to the typed overload
            // unchanged.
            return this.Marshall((GetPushNotificationsConnectionMetadataRequest)input);
        }
        
        /// <summary>
        /// Unmarshall - converting public to IRequest
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(GetPushNotificationsConnectionMetadataRequest publicRequest)
        {
            // The request is created fresh on each call and wraps the caller's object under the
            // service name string given here.
            Amazon.Runtime.Internal.IRequest request = new Amazon.Runtime.Internal.DefaultRequest(publicRequest, "Amazon.WorkDocs");
            // The path contains no placeholders, so nothing from the request object is inserted
            // into it.
            string uriResourcePath = "/api/v1/push-notifications-connection-metadata";
            request.HttpMethod = "GET";
            request.ResourcePath = uriResourcePath;

            // The header is added only when the token was set. An unset token leaves the request
            // with no Authentication header at all instead of an empty one.
            if(publicRequest.IsSetAuthenticationToken())
            {
                // Assigning through the indexer replaces any value already stored under this
                // header name rather than adding a second entry.
                request.Headers["Authentication"] = publicRequest.AuthenticationToken;
            }

            // No parameters, body or query-string flag are set here, so the request consists of
            // only the method, the path and possibly the header.
            return request;
        }
    }
 }
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetPushNotificationsConnectionMetadata operation
    /// </summary>  
    public class GetPushNotificationsConnectionMetadataResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override Amazon.Runtime.AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            // A fresh response is built for each reply. If the key is absent,
            // PushNotificationsConnectionMetadata stays at its default.
            GetPushNotificationsConnectionMetadataResponse response = new GetPushNotificationsConnectionMetadataResponse();
            context.Read();
            // The depth is captured after the first Read, so only the top-level properties of the
            // reply are tested below.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth))
            {
                // This is the only key this unmarshaller stores. Any other top-level key is
                // skipped by the loop without error.
                if (context.TestExpression("PushNotificationsConnectionMetadata", targetDepth))
                {
                    var unmarshaller = PushNotificationsConnectionMetadataUnmarshaller.Instance;
                    // The nested object is handed to its own unmarshaller, which reads the whole
                    // sub-object and leaves the reader positioned for the next key.
                    response.PushNotificationsConnectionMetadata = unmarshaller.Unmarshall(context);
                    continue;
                }
            }
            
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override Amazon.Runtime.AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, System.Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The error body is parsed before the code checks. Only three specific codes are
            // recognised for this operation.
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            // The match is ordinal, so only the exact casing of the code selects this class.
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", System.StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", System.StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // Unlisted, differently cased or missing codes all end here as the generic service
            // exception.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// This single static instance is shared by the two accessors below.
        /// </summary>
        private static GetPushNotificationsConnectionMetadataResponseUnmarshaller _instance = new GetPushNotificationsConnectionMetadataResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static GetPushNotificationsConnectionMetadataResponseUnmarshaller GetInstance()
        {
            // This returns the same object as the Instance property.
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetPushNotificationsConnectionMetadataResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetPushNotificationsMessageFilter Request Marshaller
    /// </summary>       
    public class GetPushNotificationsMessageFilterRequestMarshaller : Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, GetPushNotificationsMessageFilterRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshall - converting to IRequest
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // The cast fails with InvalidCastException for any request that is not a
            // GetPushNotificationsMessageFilterRequest.
            return this.Marshall((GetPushNotificationsMessageFilterRequest)input);
        }
        
        /// <summary>
        /// Unmarshall - converting public to IRequest
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(GetPushNotificationsMessageFilterRequest publicRequest)
        {
            Amazon.Runtime.Internal.IRequest request = new Amazon.Runtime.Internal.DefaultRequest(publicRequest, "Amazon.WorkDocs");
            // The path is fixed, and the values that vary travel as query parameters instead.
            string uriResourcePath = "/api/v1/push-notifications-message-filter";
            request.HttpMethod = "GET";
            request.ResourcePath = uriResourcePath;

            // The header is set only when the token was given. Otherwise the request carries no
            // Authentication header.
            if(publicRequest.IsSetAuthenticationToken())
            {
                request.Headers["Authentication"] = publicRequest.AuthenticationToken;
            }
            // The parameter name "Claim" is capitalised while "clientType" below is not. Both are
            // sent exactly as written, so a Claim of "a" and a ClientType of "b" give the two
            // pairs Claim=a and clientType=b.
            if(publicRequest.IsSetClaim())
            {
                // Each key is added at most once per call, so Add never receives a duplicate key
                // within this method.
                request.Parameters.Add("Claim", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.Claim));
            }
            if(publicRequest.IsSetClientType())
            {
                request.Parameters.Add("clientType", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.ClientType));
            }

            // Setting this flag makes the parameters above travel in the URL query string rather
            // than in a request body.
            request.UseQueryString = true;

            return request;
        }
    }
 }
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetPushNotificationsMessageFilter operation
    /// </summary>  
    public class GetPushNotificationsMessageFilterResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override Amazon.Runtime.AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            GetPushNotificationsMessageFilterResponse response = new GetPushNotificationsMessageFilterResponse();
            context.Read();
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth))
            {
                // The MessageFilter object is the only property read. Other top-level keys are
                // passed over.
                if (context.TestExpression("MessageFilter", targetDepth))
                {
                    var unmarshaller = MessageFilterUnmarshaller.Instance;
                    // The nested unmarshaller consumes the whole filter object before the loop
                    // checks for the next key.
                    response.MessageFilter = unmarshaller.Unmarshall(context);
                    continue;
                }
            }
            
            // The response is returned even if MessageFilter was absent, in which case that
            // property stays at its default.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override Amazon.Runtime.AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, System.Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // This operation recognises the same three error codes as the push-notifications
            // connection metadata operation, and everything else becomes AmazonWorkDocsException.
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", System.StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", System.StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // This is the fallback for any code not matched by the three ordinal comparisons
            // above.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// One instance is created per type at static initialization and returned by both
        /// accessors.
        /// </summary>
        private static GetPushNotificationsMessageFilterResponseUnmarshaller _instance = new GetPushNotificationsMessageFilterResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static GetPushNotificationsMessageFilterResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetPushNotificationsMessageFilterResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetRecentCollaborators Request Marshaller
    /// </summary>       
    public class GetRecentCollaboratorsRequestMarshaller : Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, GetRecentCollaboratorsRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshall - converting to IRequest
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // This is a direct cast, so a mismatched request type throws InvalidCastException
            // before any request is built.
            return this.Marshall((GetRecentCollaboratorsRequest)input);
        }
        
        /// <summary>
        /// Unmarshall - converting public to IRequest
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(GetRecentCollaboratorsRequest publicRequest)
        {
            Amazon.Runtime.Internal.IRequest request = new Amazon.Runtime.Internal.DefaultRequest(publicRequest, "Amazon.WorkDocs");
            // The path is the general users path. The fixed sub-resource added below is what marks
            // this request as the recent-collaborators listing.
            string uriResourcePath = "/api/v1/users";
            request.HttpMethod = "GET";
            request.ResourcePath = uriResourcePath;

            // This constant pair is added on every call, whatever the request object holds.
            request.AddSubResource("type", "recentCollaborators");
            
            // The start time is sent only when set. When set, it is turned into text by the
            // runtime's date formatter before it joins the query.
            if(publicRequest.IsSetStartTime())
            {
                request.Parameters.Add("startTime", Amazon.Runtime.Internal.Util.StringUtils.FromDateTime(publicRequest.StartTime));
            }

            // The query-string flag controls where startTime and the sub-resource go, while the
            // JSON content built below is attached separately as the request body.
            request.UseQueryString = true;

            // The writer uses the invariant culture, so any text the JSON writer produces does not
            // depend on the machine's regional settings.
            using (System.IO.StringWriter stringWriter = new System.IO.StringWriter(System.Globalization.CultureInfo.InvariantCulture))
            {
                // The LitJson writer writes into the string writer, and the finished text is read
                // back from it after the object is closed.
                ThirdParty.Json.LitJson.JsonWriter writer = new ThirdParty.Json.LitJson.JsonWriter(stringWriter);
                // The object is opened unconditionally, so the body is a JSON object even when no
                // property is written.
                writer.WriteObjectStart();
                // The marshaller context wraps the same request and writer, so writing through
                // context.Writer appends to the same JSON text.
                var context = new Amazon.Runtime.Internal.Transform.JsonMarshallerContext(request, writer);
                // Unlike the other requests shown, this one sends the token as an
                // AuthenticationToken property in the JSON body rather than as an Authentication
                // header.
                if(publicRequest.IsSetAuthenticationToken())
                {
                    context.Writer.WritePropertyName("AuthenticationToken");
                    context.Writer.Write(publicRequest.AuthenticationToken);
                }

                // The object must be closed before the text is read. With no token set, the
                // resulting body is just the empty object {}.
                writer.WriteObjectEnd();
                // The snippet is taken inside the using block, before the string writer is
                // disposed.
                string snippet = stringWriter.ToString();
                // The JSON text is encoded as UTF-8 bytes and stored as the request content.
                request.Content = System.Text.Encoding.UTF8.GetBytes(snippet);
            }

            return request;
        }
    }
 }
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetRecentCollaborators operation
    /// </summary>  
    public class GetRecentCollaboratorsResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override Amazon.Runtime.AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            // This collaborator list stays at its default if the reply lacks the
            // RecentCollaboratorsInfo key.
            GetRecentCollaboratorsResponse response = new GetRecentCollaboratorsResponse();
            context.Read();
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth))
            {
                // Only this top-level key is recognised, and all others are skipped.
                if (context.TestExpression("RecentCollaboratorsInfo", targetDepth))
                {
                    // Each array element is parsed by RecentCollaboratorInfoUnmarshaller, so two
                    // objects in the array become a two-item list in the same order.
                    var unmarshaller = new Amazon.Runtime.Internal.Transform.ListUnmarshaller<RecentCollaboratorInfo, RecentCollaboratorInfoUnmarshaller>(RecentCollaboratorInfoUnmarshaller.Instance);
                    response.RecentCollaboratorsInfo = unmarshaller.Unmarshall(context);
                    continue;
                }
            }
            
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override Amazon.Runtime.AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, System.Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // This operation maps six specific error codes to exception classes, and anything else
            // becomes AmazonWorkDocsException.
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            // Codes are compared ordinally, in the fixed order listed, and the first exact match
            // returns.
            if (string.Equals(errorResponse.Code, "FailedDependencyException", System.StringComparison.Ordinal))
            {
                return new FailedDependencyException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidArgumentException", System.StringComparison.Ordinal))
            {
                return new InvalidArgumentException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", System.StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", System.StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedResourceAccessException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedResourceAccessException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // This catches codes outside the six above as well as a missing code.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// This is a shared static instance, and both accessors return it.
        /// </summary>
        private static GetRecentCollaboratorsResponseUnmarshaller _instance = new GetRecentCollaboratorsResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static GetRecentCollaboratorsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRecentCollaboratorsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetRecentDocuments Request Marshaller
    /// </summary>       
    public class GetRecentDocumentsRequestMarshaller : Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, GetRecentDocumentsRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshall - converting to IRequest
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any request that is not a
            // GetRecentDocumentsRequest.
            return this.Marshall((GetRecentDocumentsRequest)input);
        }
        
        /// <summary>
        /// Unmarshall - converting public to IRequest
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(GetRecentDocumentsRequest publicRequest)
        {
            Amazon.Runtime.Internal.IRequest request = new Amazon.Runtime.Internal.DefaultRequest(publicRequest, "Amazon.WorkDocs");
            // This path is shared with the recent shared documents request. The two differ by the
            // sub-resource value and by their parameters.
            string uriResourcePath = "/api/v1/documents";
            request.HttpMethod = "GET";
            request.ResourcePath = uriResourcePath;

            // The fixed pair activity=Touched is added on every call and selects this listing on
            // the documents path.
            request.AddSubResource("activity", "Touched");
            
            // The limit is sent only when set. For example, a Limit of 25 becomes limit=25 in the
            // query.
            if(publicRequest.IsSetLimit())
            {
                request.Parameters.Add("limit", Amazon.Runtime.Internal.Util.StringUtils.FromInt(publicRequest.Limit));
            }
            // The marker is copied as text only when set. An unset marker adds no parameter.
            if(publicRequest.IsSetMarker())
            {
                request.Parameters.Add("marker", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.Marker));
            }
            // The start time goes through the runtime's date-to-string conversion before it is
            // added.
            if(publicRequest.IsSetStartTime())
            {
                request.Parameters.Add("startTime", Amazon.Runtime.Internal.Util.StringUtils.FromDateTime(publicRequest.StartTime));
            }

            // Unlike the recent-collaborators request, this request carries the token in the
            // Authentication header and sends no body.
            if(publicRequest.IsSetAuthenticationToken())
            {
                request.Headers["Authentication"] = publicRequest.AuthenticationToken;
            }

            // With this flag set, limit, marker and startTime are sent as URL query parameters.
            request.UseQueryString = true;

            return request;
        }
    }
 }
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetRecentDocuments operation
    /// </summary>  
    public class GetRecentDocumentsResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override Amazon.Runtime.AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            // Items and Marker both start at their defaults and are filled only if their keys
            // appear in the reply.
            GetRecentDocumentsResponse response = new GetRecentDocumentsResponse();
            context.Read();
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth))
            {
                // Each element of the Items array is parsed by RecentDocumentUnmarshaller into a
                // list in array order.
                if (context.TestExpression("Items", targetDepth))
                {
                    var unmarshaller = new Amazon.Runtime.Internal.Transform.ListUnmarshaller<RecentDocument, RecentDocumentUnmarshaller>(RecentDocumentUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context);
                    continue;
                }
                // The Marker is read as a plain string, and a later duplicate key would overwrite
                // it.
                if (context.TestExpression("Marker", targetDepth))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Marker = unmarshaller.Unmarshall(context);
                    continue;
                }
            }
            
            // The response is returned once the root object closes, whichever of the two keys were
            // found.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override Amazon.Runtime.AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, System.Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // This operation has the same six code mappings as the recent-collaborators operation,
            // each compared ordinally.
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            if (string.Equals(errorResponse.Code, "FailedDependencyException", System.StringComparison.Ordinal))
            {
                return new FailedDependencyException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidArgumentException", System.StringComparison.Ordinal))
            {
                return new InvalidArgumentException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", System.StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", System.StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedResourceAccessException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedResourceAccessException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // Any other code, or none, produces the generic WorkDocs exception with the raw code
            // kept in the exception.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// This single static instance is returned by both GetInstance and Instance.
        /// </summary>
        private static GetRecentDocumentsResponseUnmarshaller _instance = new GetRecentDocumentsResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static GetRecentDocumentsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRecentDocumentsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetRecentSharedDocuments Request Marshaller
    /// </summary>       
    public class GetRecentSharedDocumentsRequestMarshaller : Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, GetRecentSharedDocumentsRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshall - converting to IRequest
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // This is a direct cast, so passing any other request type throws
            // InvalidCastException.
            return this.Marshall((GetRecentSharedDocumentsRequest)input);
        }
        
        /// <summary>
        /// Unmarshall - converting public to IRequest
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(GetRecentSharedDocumentsRequest publicRequest)
        {
            Amazon.Runtime.Internal.IRequest request = new Amazon.Runtime.Internal.DefaultRequest(publicRequest, "Amazon.WorkDocs");
            string uriResourcePath = "/api/v1/documents";
            request.HttpMethod = "GET";
            request.ResourcePath = uriResourcePath;

            // The fixed pair activity=Shared is what separates this call from the recent documents
            // one on the same path.
            request.AddSubResource("activity", "Shared");
            
            // Every optional field below is added only when set, so a request with none of them
            // set sends just the sub-resource and, if given, the token header.
            if(publicRequest.IsSetFilterType())
            {
                request.Parameters.Add("filterType", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.FilterType));
            }
            if(publicRequest.IsSetLimit())
            {
                // An int limit of 10 becomes limit=10 through the runtime's integer conversion.
                request.Parameters.Add("limit", Amazon.Runtime.Internal.Util.StringUtils.FromInt(publicRequest.Limit));
            }
            if(publicRequest.IsSetMarker())
            {
                request.Parameters.Add("marker", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.Marker));
            }
            if(publicRequest.IsSetStartTime())
            {
                request.Parameters.Add("startTime", Amazon.Runtime.Internal.Util.StringUtils.FromDateTime(publicRequest.StartTime));
            }
            // The target user id is sent as text under the lowercase-led name targetUserId.
            if(publicRequest.IsSetTargetUserId())
            {
                request.Parameters.Add("targetUserId", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.TargetUserId));
            }

            // The token is placed in the Authentication header, and the indexer overwrites any
            // existing value stored under that name.
            if(publicRequest.IsSetAuthenticationToken())
            {
                request.Headers["Authentication"] = publicRequest.AuthenticationToken;
            }

            // With this flag set, all five optional fields travel in the query string, and no body
            // is built.
            request.UseQueryString = true;

            return request;
        }
    }
 }
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetRecentSharedDocuments operation
    /// </summary>  
    public class GetRecentSharedDocumentsResponseUnmarshaller : Amazon.Runtime.Internal.Transform.JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override Amazon.Runtime.AmazonWebServiceResponse Unmarshall(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context)
        {
            GetRecentSharedDocumentsResponse response = new GetRecentSharedDocumentsResponse();
            context.Read();
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth))
            {
                // Each element of the Documents array becomes a DocumentMetadata object, kept in
                // array order.
                if (context.TestExpression("Documents", targetDepth))
                {
                    var unmarshaller = new Amazon.Runtime.Internal.Transform.ListUnmarshaller<DocumentMetadata, DocumentMetadataUnmarshaller>(DocumentMetadataUnmarshaller.Instance);
                    response.Documents = unmarshaller.Unmarshall(context);
                    continue;
                }
                // The Marker is read as text in the same way as in the recent documents response.
                if (context.TestExpression("Marker", targetDepth))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Marker = unmarshaller.Unmarshall(context);
                    continue;
                }
            }
            
            // The response is returned even if neither key was present, leaving both properties at
            // their defaults.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override Amazon.Runtime.AmazonServiceException UnmarshallException(Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext context, System.Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // The same six error codes are recognised here, each matched with an exact ordinal
            // comparison.
            var errorResponse = Amazon.Runtime.Internal.Transform.JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
            if (string.Equals(errorResponse.Code, "FailedDependencyException", System.StringComparison.Ordinal))
            {
                return new FailedDependencyException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidArgumentException", System.StringComparison.Ordinal))
            {
                return new InvalidArgumentException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "InvalidAuthenticationTokenException", System.StringComparison.Ordinal))
            {
                return new InvalidAuthenticationTokenException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "ServiceUnavailableException", System.StringComparison.Ordinal))
            {
                return new ServiceUnavailableException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedOperationException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedOperationException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            if (string.Equals(errorResponse.Code, "UnauthorizedResourceAccessException", System.StringComparison.Ordinal))
            {
                return new UnauthorizedResourceAccessException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
            }
            // This is the fallback for unrecognised or missing codes.
            return new AmazonWorkDocsException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// This is the per-type static instance, returned by both accessors.
        /// </summary>
        private static GetRecentSharedDocumentsResponseUnmarshaller _instance = new GetRecentSharedDocumentsResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static GetRecentSharedDocumentsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetRecentSharedDocumentsResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetSearchQueries Request Marshaller
    /// </summary>       
    public class GetSearchQueriesRequestMarshaller : Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, GetSearchQueriesRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<Amazon.Runtime.Internal.IRequest, Amazon.Runtime.AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshall - converting to IRequest
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(Amazon.Runtime.AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any request that is not a
            // GetSearchQueriesRequest.
            return this.Marshall((GetSearchQueriesRequest)input);
        }
        
        /// <summary>
        /// Unmarshall - converting public to IRequest
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public Amazon.Runtime.Internal.IRequest Marshall(GetSearchQueriesRequest publicRequest)
        {
            Amazon.Runtime.Internal.IRequest request = new Amazon.Runtime.Internal.DefaultRequest(publicRequest, "Amazon.WorkDocs");
            // The path is fixed, and limit, marker and userId are added only as query parameters.
            string uriResourcePath = "/api/v1/search-query";
            request.HttpMethod = "GET";
            request.ResourcePath = uriResourcePath;

            // The limit is sent only when set, as its integer text. For example, 5 becomes
            // limit=5.
            if(publicRequest.IsSetLimit())
            {
                request.Parameters.Add("limit", Amazon.Runtime.Internal.Util.StringUtils.FromInt(publicRequest.Limit));
            }
            if(publicRequest.IsSetMarker())
            {
                request.Parameters.Add("marker", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.Marker));
            }
            // The user id is added as text under the key userId only when it was set.
            if(publicRequest.IsSetUserId())
            {
                request.Parameters.Add("userId", Amazon.Runtime.Internal.Util.StringUtils.FromString(publicRequest.UserId));
            }

            if(publicRequest.IsSetAuthenticationToken())
            {
                // The token goes in a header named "Authentication", as in the other requests
                // shown here. The name is sent exactly as written.
                request.Headers["Authentication"] = publicRequest.AuthenticationToken;
            }

            // This flag sends the three optional parameters in the URL, and no request body is
            // created.
            request.UseQueryString = true;

            // The request returned holds the GET method, the path, any set parameters and, if
            // given, the header.
            return request;
        }
    }
 }
