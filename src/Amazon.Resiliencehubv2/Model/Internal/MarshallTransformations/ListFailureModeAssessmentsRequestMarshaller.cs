/*
 * Builds the HTTP GET request for listing failure-mode assessments. The set filter, paging and
 * sort fields of ListFailureModeAssessmentsRequest become query parameters on
 * /v2/list-failure-mode-assessments, and the API version goes in a header. A missing or empty
 * ServiceArn aborts the build with AmazonResiliencehubv2Exception. The AmazonWebServiceRequest
 * overload only casts and forwards to the typed overload.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Resiliencehubv2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListFailureModeAssessments Request Marshaller
    /// </summary>       
    public class ListFailureModeAssessmentsRequestMarshaller : IMarshaller<IRequest, ListFailureModeAssessmentsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type makes the cast throw InvalidCastException.
            return this.Marshall((ListFailureModeAssessmentsRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(ListFailureModeAssessmentsRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Resiliencehubv2");
            request.Headers["x-amz-api-version"] = "2026-02-17";
            request.HttpMethod = "GET";
            // AssessmentStatuses is a list, so it goes through ParameterCollection under one key
            // instead of being turned into a single string like the other fields.
            if (publicRequest.IsSetAssessmentStatuses())
            {
                request.ParameterCollection.Add("assessmentStatuses", publicRequest.AssessmentStatuses);
            }
            // endedBefore and startedAfter bound the time window as ISO 8601 text. Neither depends
            // on the other, and their order is not checked.
            if (publicRequest.IsSetEndedBefore())
            {
                request.Parameters.Add("endedBefore", StringUtils.FromDateTimeToISO8601WithOptionalMs(publicRequest.EndedBefore));
            }

            // Only a set MaxResults is sent; its Value is converted to text, e.g. 10 becomes "10".
            if (publicRequest.IsSetMaxResults())
            {
                request.Parameters.Add("maxResults", StringUtils.FromInt(publicRequest.MaxResults.Value));
            }

            if (publicRequest.IsSetNextToken())
            {
                request.Parameters.Add("nextToken", StringUtils.FromString(publicRequest.NextToken));
            }
            // This check runs after the statuses, time and paging parameters have been added, so
            // the throw discards that work. Null and "" are both rejected.
            if(string.IsNullOrEmpty(publicRequest.ServiceArn))
            {
                throw new AmazonResiliencehubv2Exception("Request object does not have required field ServiceArn set");
            }

            // Because of the check above, this line is reached only with a non-empty ServiceArn.
            if (publicRequest.IsSetServiceArn())
            {
                request.Parameters.Add("serviceArn", StringUtils.FromString(publicRequest.ServiceArn));
            }

            // SortBy and SortOrder are independent strings sent as given; setting one without the
            // other adds just that parameter.
            if (publicRequest.IsSetSortBy())
            {
                request.Parameters.Add("sortBy", StringUtils.FromString(publicRequest.SortBy));
            }

            if (publicRequest.IsSetSortOrder())
            {
                request.Parameters.Add("sortOrder", StringUtils.FromString(publicRequest.SortOrder));
            }

            if (publicRequest.IsSetStartedAfter())
            {
                request.Parameters.Add("startedAfter", StringUtils.FromDateTimeToISO8601WithOptionalMs(publicRequest.StartedAfter));
            }

            request.ResourcePath = "/v2/list-failure-mode-assessments";
            // Query string mode keeps every parameter above in the URL of this GET.
            request.UseQueryString = true;
            
            return request;
        }

        internal static ListFailureModeAssessmentsRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ListFailureModeAssessmentsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// One readonly shared instance, returned by both Instance and GetInstance.
        /// </summary>
        private static readonly ListFailureModeAssessmentsRequestMarshaller _instance = new ListFailureModeAssessmentsRequestMarshaller();
    }
}
