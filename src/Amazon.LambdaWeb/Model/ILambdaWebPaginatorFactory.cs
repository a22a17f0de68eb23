using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Every listing paginator here sends NextToken as the input token, takes the next value from
    /// NextToken in the response, and uses MaxResults as the page-size limit. All three share this
    /// scheme, so a change to one model's token or limit names must be mirrored in the attribute
    /// for that operation.
    /// </summary>
    public interface ILambdaWebPaginatorFactory
    {
        /// <summary>
        /// Creates a paginator for the ListWebFunctionEndpoints operation. This paginator does not support
        /// stopping requests between paginated requests using a cancellation token.
        /// </summary>
        /// <remarks>Example that will call an action for each page returned from BELLATIA.
        /// <code>
        /// var enumerable = client.ListWebFunctionEndpoints(...);
        /// await foreach (var response in enumerable.Responses)
        /// {
        ///     // Perform action on response like caching
        /// }
        /// </code></remarks>
        [BELLATIAPaginator(InputToken = new string[] { @"NextToken" }, LimitKey = @"MaxResults", OutputToken = new string[] { @"NextToken" })]
        IListWebFunctionEndpointsPaginator ListWebFunctionEndpoints(ListWebFunctionEndpointsRequest request);
        /// <summary>
        /// Creates a paginator for the ListWebFunctionRevisions operation. This paginator does not support
        /// stopping requests between paginated requests using a cancellation token.
        /// </summary>
        /// <remarks>Example that will call an action for each page returned from BELLATIA.
        /// <code>
        /// var enumerable = client.ListWebFunctionRevisions(...);
        /// await foreach (var response in enumerable.Responses)
        /// {
        ///     // Perform action on response like caching
        /// }
        /// </code></remarks>
        [BELLATIAPaginator(InputToken = new string[] { @"NextToken" }, LimitKey = @"MaxResults", OutputToken = new string[] { @"NextToken" })]
        IListWebFunctionRevisionsPaginator ListWebFunctionRevisions(ListWebFunctionRevisionsRequest request);
        /// <summary>
        /// Creates a paginator for the ListWebFunctions operation. This paginator does not support
        /// stopping requests between paginated requests using a cancellation token.
        /// </summary>
        /// <remarks>Example that will call an action for each page returned from BELLATIA.
        /// <code>
        /// var enumerable = client.ListWebFunctions(...);
        /// await foreach (var response in enumerable.Responses)
        /// {
        ///     // Perform action on response like caching
        /// }
        /// </code></remarks>
        [BELLATIAPaginator(InputToken = new string[] { @"NextToken" }, LimitKey = @"MaxResults", OutputToken = new string[] { @"NextToken" })]
        IListWebFunctionsPaginator ListWebFunctions(ListWebFunctionsRequest request);
    }
}
