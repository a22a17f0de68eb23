/*
 * Parses the CreatePublisher response body into a CreatePublisherResponse and turns error
 * responses into typed exceptions. Unmarshall reads the first token, then walks the keys at that
 * depth. Simple fields are read with string, date and dictionary unmarshallers, and
 * domainChallenge and value are handed to their own unmarshallers on the same reader.
 * UnmarshallException reads the body twice. The first pass uses the live stream to get the generic
 * error fields, including Code. The second pass uses a fresh copy of the body bytes, which is
 * given to whichever exception unmarshaller matches that Code. An unknown Code yields a generic
 * AmazonAgentRegistryControlException.
 */
using System;
using System.Net;
using System.IO;
using System.Text.Json;
using System.Collections.Generic;

using Amazon.AgentRegistryControl.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for CreatePublisher operation
    /// </summary>  
    public class CreatePublisherResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            CreatePublisherResponse response = new CreatePublisherResponse();
            // The buffer size comes from the configured value, or 4096 when none is set, and the
            // maximum nesting depth comes from the context.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Reading the first token positions the context on the opening brace, and its depth
            // becomes the bound for the key loop below.
            context.Read(ref reader);


            int targetDepth = context.CurrentDepth;
            // Each key at the top level is tested in turn. A repeated key overwrites the earlier
            // value, and an unknown key is never assigned.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // createdAt and updatedAt become nullable DateTime values, so a missing key leaves
                // them null.
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("domainChallenge", targetDepth, ref reader))
                {
                    // The nested unmarshaller reads the whole domainChallenge value from the same
                    // reader before the loop resumes.
                    var unmarshaller = DomainChallengeUnmarshaller.Instance;
                    response.DomainChallenge = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("identifierType", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // identifierType and status are cast from raw strings to their types, while
                    // publisherArn and statusReason stay plain strings.
                    response.IdentifierType = (IdentifierType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("publisherArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.PublisherArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.Status = (VerificationStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("statusReason", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    response.StatusReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("tags", targetDepth, ref reader))
                {
                    // Tags are read as a string-to-string dictionary through a dictionary
                    // unmarshaller that is built for each occurrence of the key.
                    var unmarshaller = new JsonDictionaryUnmarshaller<string, string, StringUnmarshaller, StringUnmarshaller>(StringUnmarshaller.Instance, StringUnmarshaller.Instance);
                    response.Tags = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    response.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("value", targetDepth, ref reader))
                {
                    // The value object goes through IdentifierUnmarshaller, the counterpart of the
                    // IdentifierMarshaller used when the request is written.
                    var unmarshaller = IdentifierUnmarshaller.Instance;
                    response.Value = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response from the service to the response class.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The first pass reads the error body from the live stream to learn its Code, Message,
            // Type and RequestId.
            var buffer = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref buffer);
            // The inner exception and HTTP status are attached before dispatch, so every exception
            // built below carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;

            // The live stream has already been read, so the body bytes are wrapped in a new
            // MemoryStream with its own context and reader. This lets a typed exception
            // unmarshaller start again at the beginning of the body.
            using (MemoryStream memoryStream = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorResponseContext = new JsonUnmarshallerContext(memoryStream, false, context.ResponseData, false))
            {
                var reader2 = new StreamingUtf8JsonReader(memoryStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Codes are compared with string.Equals, which is case-sensitive and ordinal. For
            // example, ThrottlingException maps to ThrottlingExceptionUnmarshaller, while
            // throttlingexception or a null Code matches none of the six checks.
            if ("AccessDeniedException".Equals(errorResponse.Code))
            {
                return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ConflictException".Equals(errorResponse.Code))
            {
                // ConflictExceptionUnmarshaller builds its exception from errorResponse alone and
                // does not read reader2.
                return ConflictExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("InternalServerException".Equals(errorResponse.Code))
            {
                return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ServiceQuotaExceededException".Equals(errorResponse.Code))
            {
                return ServiceQuotaExceededExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ThrottlingException".Equals(errorResponse.Code))
            {
                return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            if ("ValidationException".Equals(errorResponse.Code))
            {
                return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseContext, errorResponse, ref reader2);
            }
            }

            // Any Code outside the six listed falls through to the generic service exception,
            // which is built after the using block has disposed the copied stream and its context.
            return new AmazonAgentRegistryControlException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
                
        /// <summary>
        /// One shared instance is returned by both GetInstance and Instance.
        /// </summary>
        private static CreatePublisherResponseUnmarshaller _instance = new CreatePublisherResponseUnmarshaller();
        
        internal static CreatePublisherResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreatePublisherResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
