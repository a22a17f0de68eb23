/*
 * Turns the list operations' request objects into GET HTTP requests, and their JSON replies into
 * response objects or typed exceptions. Each request marshaller copies the optional fields that
 * are set into query parameters, fills any path placeholder, and adds a fixed API version header.
 * Each response unmarshaller walks the top-level JSON object and assigns only the keys it
 * recognizes. On an error reply, UnmarshallException first parses a generic error from the stream,
 * then re-reads the buffered body to build the exception type named by the error code, falling
 * back to AmazonContinuumException. Every class hands out one shared instance through Instance and
 * GetInstance and keeps no state between calls.
 */
using System;
using System.Net;
using System.Runtime.ExceptionServices;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Endpoints;

using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Continuum.Internal;

#pragma warning disable CS0618

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListCodeIssues operation
    /// </summary>  
    public class ListCodeIssuesResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // The response starts empty, and each property stays null unless its key appears in
            // the reply, so a reply of {} yields a response with neither Items nor NextToken.
            ListCodeIssuesResponse response = new ListCodeIssuesResponse();
            // The buffer size comes from BELLATIAConfigs when it is set, and 4096 bytes otherwise.
            // JsonMaxDepth caps nesting so that a deeply nested reply fails instead of recursing
            // without bound.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            // The first Read moves onto the opening token of the top-level object. CurrentDepth
            // taken right after it marks the level whose keys belong to the response. Keys inside
            // list elements are consumed by the list unmarshaller rather than matched here.
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            // ReadAtDepth returns false once the reader has left the object at targetDepth, which
            // ends the loop. A key that matches neither test is passed over and sets no property.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // TestExpression matches the key only at targetDepth, so a field named "items"
                // nested inside an issue cannot replace the list.
                if (context.TestExpression("items", targetDepth, ref reader))
                {
                    // The list unmarshaller reads the JSON array and hands each element to
                    // IssueSummaryUnmarshaller, giving one IssueSummary per element.
                    var unmarshaller = new JsonListUnmarshaller<IssueSummary, IssueSummaryUnmarshaller>(IssueSummaryUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    // Once the value has been consumed, continue goes straight to the next key
                    // instead of testing the remaining names.
                    continue;
                }
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The token is stored exactly as read. The caller sends it back as the
                    // nextToken query parameter to fetch the following page; when the key is
                    // absent, NextToken stays null.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // This reader consumes context.Stream once to pull out the generic error fields: code,
            // message, type and request id.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The caller's exception and the HTTP status are copied onto the parsed error, so
            // every exception built below, typed or generic, carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // context.Stream was already read by the parse above. The body is therefore reloaded
            // from GetResponseBodyBytes into a fresh MemoryStream and a second context, so the
            // typed unmarshaller can read the error document from its start. Both are disposed
            // when the block exits, including after an early return.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                // errorReader is passed by ref to whichever typed unmarshaller matches the code.
                // It goes unused when no code matches.
                var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // The null check comes first because calling Equals on a null Code would throw.
                // string.Equals compares ordinally and case-sensitively, so a code of
                // "accessdeniedexception" would fall through to the generic exception.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                // The error codes are distinct, so at most one branch returns, and the order of
                // these checks does not change the result.
                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                // ListCodeIssues maps ResourceNotFoundException to its own type. Not every
                // operation in this file does.
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // A code not listed above, or a null Code, ends here as a plain
            // AmazonContinuumException built from the generic fields. For example, a reply with
            // code "ConflictException" and status 409 keeps both values on this exception.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListCodeIssuesResponseUnmarshaller GetInstance()
        {
            // GetInstance and Instance return the same static object, created once when the class
            // is first used. This works because the unmarshaller keeps no per-call state.
            return _instance;
        }

        /// <summary>
        /// Private singleton instance.
        /// </summary>
        private static ListCodeIssuesResponseUnmarshaller _instance = new ListCodeIssuesResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCodeIssuesResponseUnmarshaller Instance
        {
            get
            {
                return ListCodeIssuesResponseUnmarshaller._instance;
            }
        }

    }
}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListCodeScans Request Marshaller
    /// </summary>       
    public class ListCodeScansRequestMarshaller : IMarshaller<IRequest, ListCodeScansRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {

        /// <summary>
        /// Created once when the type initializes and returned by both Instance and GetInstance.
        /// The class has no other fields, so sharing it across calls carries nothing over.
        /// </summary>
        private static readonly ListCodeScansRequestMarshaller _instance = new ListCodeScansRequestMarshaller();


        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException when input is not a ListCodeScansRequest, so
            // this overload serves only callers that pass the matching request type.
            return Marshall((ListCodeScansRequest)input);
        }

        /// <summary>
        /// Constructs a IRequest from a ListCodeScansRequest
        /// </summary>
        /// <param name="publicRequest">A request object to be converted into an Internal request object</param>
        /// <returns>IRequest : The converted Internal request object</returns>
        public IRequest Marshall(ListCodeScansRequest publicRequest)
        {
            // The request is built fresh on each call, so the headers, parameters and path set
            // below never leak between calls.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            // Every marshaller in this file sets this header to the same fixed version string.
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";
            // maxResults is sent only when set, so an unset value adds no parameter at all. For
            // example, MaxResults = 25 goes through StringUtils.FromInt and becomes maxResults=25.
            if (publicRequest.IsSetMaxResults())
            {
                string value = StringUtils.FromInt(publicRequest.MaxResults.Value);
                request.Parameters.Add("maxResults", value);
            }
            // The token from a previous ListCodeScans response is passed through unchanged.
            // Leaving it unset asks for the first page.
            if (publicRequest.IsSetNextToken())
            {
                string value = StringUtils.FromString(publicRequest.NextToken);
                request.Parameters.Add("nextToken", value);
            }
            // EnvironmentId fills the path, so its absence throws before any path is built. The
            // caller gets an AmazonContinuumException instead of a request holding a literal
            // "{environmentId}" segment.
            if (!publicRequest.IsSetEnvironmentId())
            {
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            }
            // AddPathResource records the value for the "{environmentId}" placeholder named in
            // ResourcePath. For example, EnvironmentId "env-1" yields
            // /environments/env-1/code-scans.
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));
            request.ResourcePath = "/environments/{environmentId}/code-scans";
            // UseQueryString = true sends the Parameters collection in the URL query rather than a
            // body. A request with MaxResults 10 and no token therefore asks for
            // /environments/{environmentId}/code-scans?maxResults=10.
            request.UseQueryString = true;

            return request;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListCodeScansRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCodeScansRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }

}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListCodeScans operation
    /// </summary>  
    public class ListCodeScansResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // Same walk as ListCodeIssues, but the recognized keys are "nextToken" and "scans".
            // Every other key is skipped, and any missing key leaves its property null.
            ListCodeScansResponse response = new ListCodeScansResponse();
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            context.Read(ref reader);
            // targetDepth pins matching to the top-level object. A "nextToken" nested inside a
            // scan summary is read by the list unmarshaller and never lands on the response.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The string is kept as read and is meant to be passed back as the nextToken
                    // parameter of a later ListCodeScans request.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("scans", targetDepth, ref reader))
                {
                    // Each array element becomes a CodeScanSummary through
                    // CodeScanSummaryUnmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<CodeScanSummary, CodeScanSummaryUnmarshaller>(CodeScanSummaryUnmarshaller.Instance);
                    response.Scans = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            // The first pass uses context.Stream only to recover the code, message, type and
            // request id shared by every exception below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are read again into a new stream because the first pass has already
            // consumed context.Stream. The using blocks dispose both the stream and the context on
            // every return path.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Code is tested for null before Equals, and the comparison is exact and
                // case-sensitive.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                // ListCodeScans, like ListCodeIssues, gives ResourceNotFoundException its own
                // exception type.
                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // Reached when no listed code matches, including when Code is null. The generic
            // exception still carries the status code and request id taken from the first pass.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListCodeScansResponseUnmarshaller GetInstance()
        {
            // Returns the single shared unmarshaller; it has no fields besides this static one.
            return _instance;
        }

        /// <summary>
        /// Private singleton instance.
        /// </summary>
        private static ListCodeScansResponseUnmarshaller _instance = new ListCodeScansResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCodeScansResponseUnmarshaller Instance
        {
            get
            {
                return ListCodeScansResponseUnmarshaller._instance;
            }
        }

    }
}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListCollectors Request Marshaller
    /// </summary>       
    public class ListCollectorsRequestMarshaller : IMarshaller<IRequest, ListCollectorsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {

        /// <summary>
        /// One shared marshaller serves every ListCollectors call, since Marshall reads only its
        /// argument.
        /// </summary>
        private static readonly ListCollectorsRequestMarshaller _instance = new ListCollectorsRequestMarshaller();


        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast fails with InvalidCastException for any request type other than
            // ListCollectorsRequest.
            return Marshall((ListCollectorsRequest)input);
        }

        /// <summary>
        /// Constructs a IRequest from a ListCollectorsRequest
        /// </summary>
        /// <param name="publicRequest">A request object to be converted into an Internal request object</param>
        /// <returns>IRequest : The converted Internal request object</returns>
        public IRequest Marshall(ListCollectorsRequest publicRequest)
        {
            // ListCollectors reads no fields from publicRequest: it adds no query parameters or
            // path placeholders and leaves UseQueryString at its default.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";

            // The path is fixed, so every call produces the same GET /collectors request apart
            // from what DefaultRequest sets.
            request.ResourcePath = "/collectors";

            return request;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListCollectorsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCollectorsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }

}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListCollectors operation
    /// </summary>  
    public class ListCollectorsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // The ListCollectors reply is read only for "items". No "nextToken" key is tested, so
            // this response never carries a paging token.
            ListCollectorsResponse response = new ListCollectorsResponse();
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Only a top-level "items" key matches; any other top-level key is skipped by
                // ReadAtDepth without setting a property.
                if (context.TestExpression("items", targetDepth, ref reader))
                {
                    // Each array element becomes a CollectorSummary through
                    // CollectorSummaryUnmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<CollectorSummary, CollectorSummaryUnmarshaller>(CollectorSummaryUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            // The generic error parse consumes context.Stream, which is why the typed branches
            // below read from a separate MemoryStream.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The buffered body gives the typed unmarshaller an unread copy of the error document.
            // Disposal happens on every exit from the block.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // ListCollectors maps four codes. A ResourceNotFoundException code is not among
                // them, so it becomes the generic AmazonContinuumException below.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // Any unmatched or null code ends here with the generic fields, the inner exception
            // and the HTTP status.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListCollectorsResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Private singleton instance.
        /// </summary>
        private static ListCollectorsResponseUnmarshaller _instance = new ListCollectorsResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListCollectorsResponseUnmarshaller Instance
        {
            get
            {
                return ListCollectorsResponseUnmarshaller._instance;
            }
        }

    }
}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListEnvironments Request Marshaller
    /// </summary>       
    public class ListEnvironmentsRequestMarshaller : IMarshaller<IRequest, ListEnvironmentsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {

        /// <summary>
        /// Shared instance returned by Instance and GetInstance; the class holds nothing else.
        /// </summary>
        private static readonly ListEnvironmentsRequestMarshaller _instance = new ListEnvironmentsRequestMarshaller();


        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException when input is not a ListEnvironmentsRequest.
            return Marshall((ListEnvironmentsRequest)input);
        }

        /// <summary>
        /// Constructs a IRequest from a ListEnvironmentsRequest
        /// </summary>
        /// <param name="publicRequest">A request object to be converted into an Internal request object</param>
        /// <returns>IRequest : The converted Internal request object</returns>
        public IRequest Marshall(ListEnvironmentsRequest publicRequest)
        {
            // ListEnvironments has no path placeholders. Only the two optional paging fields can
            // change the request.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";
            // maxResults is added only when set; for example, MaxResults = 50 is written as
            // maxResults=50 by StringUtils.FromInt.
            if (publicRequest.IsSetMaxResults())
            {
                string value = StringUtils.FromInt(publicRequest.MaxResults.Value);
                request.Parameters.Add("maxResults", value);
            }
            // nextToken comes from an earlier ListEnvironments response and is forwarded as given.
            // Leaving it unset asks for the first page.
            if (publicRequest.IsSetNextToken())
            {
                string value = StringUtils.FromString(publicRequest.NextToken);
                request.Parameters.Add("nextToken", value);
            }
            request.ResourcePath = "/environments";
            // The parameters go into the URL query. With MaxResults 50 and no token, the request
            // is GET /environments?maxResults=50; with neither set, it is a bare GET
            // /environments.
            request.UseQueryString = true;

            return request;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListEnvironmentsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListEnvironmentsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }

}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListEnvironments operation
    /// </summary>  
    public class ListEnvironmentsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // The recognized top-level keys are "items" and "nextToken". Any absent key leaves its
            // property null.
            ListEnvironmentsResponse response = new ListEnvironmentsResponse();
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            // Read moves onto the outer object so that CurrentDepth names the level whose keys
            // belong to the response.
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("items", targetDepth, ref reader))
                {
                    // Each array element becomes an EnvironmentListEntry through
                    // EnvironmentListEntryUnmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<EnvironmentListEntry, EnvironmentListEntryUnmarshaller>(EnvironmentListEntryUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The token is stored as read, for use as nextToken on the next
                    // ListEnvironments request.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            // The generic parse reads context.Stream to obtain the code that picks the exception
            // type below.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // A second, buffered copy of the body is needed because the stream above has been
            // read. The typed unmarshaller starts from the top of the error document.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // ListEnvironments maps the same four codes as ListCollectors, with no
                // ResourceNotFoundException branch. Code is null-checked before each exact,
                // case-sensitive Equals.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // Codes with no branch of their own still produce an exception carrying message, type,
            // code, request id and status.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListEnvironmentsResponseUnmarshaller GetInstance()
        {
            // Always the same static unmarshaller; it keeps no per-call state.
            return _instance;
        }

        /// <summary>
        /// Private singleton instance.
        /// </summary>
        private static ListEnvironmentsResponseUnmarshaller _instance = new ListEnvironmentsResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListEnvironmentsResponseUnmarshaller Instance
        {
            get
            {
                return ListEnvironmentsResponseUnmarshaller._instance;
            }
        }

    }
}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListIntegrations Request Marshaller
    /// </summary>       
    public class ListIntegrationsRequestMarshaller : IMarshaller<IRequest, ListIntegrationsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {

        /// <summary>
        /// Single shared marshaller, created when the type initializes.
        /// </summary>
        private static readonly ListIntegrationsRequestMarshaller _instance = new ListIntegrationsRequestMarshaller();


        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any request type other than
            // ListIntegrationsRequest.
            return Marshall((ListIntegrationsRequest)input);
        }

        /// <summary>
        /// Constructs a IRequest from a ListIntegrationsRequest
        /// </summary>
        /// <param name="publicRequest">A request object to be converted into an Internal request object</param>
        /// <returns>IRequest : The converted Internal request object</returns>
        public IRequest Marshall(ListIntegrationsRequest publicRequest)
        {
            // ListIntegrations, like ListEnvironments, has only the two optional paging fields and
            // no path placeholder.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "GET";
            // An unset MaxResults adds no parameter; for example, MaxResults = 5 becomes
            // maxResults=5.
            if (publicRequest.IsSetMaxResults())
            {
                string value = StringUtils.FromInt(publicRequest.MaxResults.Value);
                request.Parameters.Add("maxResults", value);
            }
            // The token from a previous ListIntegrations response is forwarded unchanged to
            // continue the listing.
            if (publicRequest.IsSetNextToken())
            {
                string value = StringUtils.FromString(publicRequest.NextToken);
                request.Parameters.Add("nextToken", value);
            }
            request.ResourcePath = "/integrations";
            // Parameters travel in the query string. With only a token "t" set, the request is GET
            // /integrations?nextToken=t, subject to whatever escaping the request pipeline
            // applies.
            request.UseQueryString = true;

            return request;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListIntegrationsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListIntegrationsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }

}
namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListIntegrations operation
    /// </summary>  
    public class ListIntegrationsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // Reads "items" and "nextToken" from the top-level object and skips every other key. A
            // key missing from the reply leaves its property null.
            ListIntegrationsResponse response = new ListIntegrationsResponse();
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            context.Read(ref reader);
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("items", targetDepth, ref reader))
                {
                    // Each array element becomes an IntegrationSummary through
                    // IntegrationSummaryUnmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<IntegrationSummary, IntegrationSummaryUnmarshaller>(IntegrationSummaryUnmarshaller.Instance);
                    response.Items = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("nextToken", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The token is stored as read, to be sent back as nextToken on the next
                    // ListIntegrations call.
                    response.NextToken = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
            // The first pass over context.Stream yields the error code and the other generic
            // fields.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body is reloaded from its bytes because context.Stream has already been
            // consumed. Both the stream and the second context are disposed on every exit.
            using (var ms = new System.IO.MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new JsonUnmarshallerContext(ms, false, context.ResponseData))
            {
                var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, (int)(BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096), context.JsonMaxDepth);
                // Four codes are mapped here, as for ListEnvironments. Each test checks Code for
                // null before an exact, case-sensitive comparison.
                if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
                {
                    return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
                {
                    return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
                {
                    return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
                {
                    return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // When no branch matches, a generic AmazonContinuumException is returned with the
            // fields gathered by the first pass.
            return new AmazonContinuumException(errorResponse.Message, errorResponse.InnerException, 
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static ListIntegrationsResponseUnmarshaller GetInstance()
        {
            // Returns the same static unmarshaller that Instance returns.
            return _instance;
        }

        /// <summary>
        /// Private singleton instance.
        /// </summary>
        private static ListIntegrationsResponseUnmarshaller _instance = new ListIntegrationsResponseUnmarshaller();
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListIntegrationsResponseUnmarshaller Instance
        {
            get
            {
                return ListIntegrationsResponseUnmarshaller._instance;
            }
        }

    }
}
