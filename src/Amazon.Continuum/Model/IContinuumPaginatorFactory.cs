using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginators for the Continuum service. Every listing pages by NextToken.
    /// </summary>
    public interface IContinuumPaginatorFactory
    {
        /// <summary>
        /// Paginator for the ListAssociatedCollectors operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListAssociatedCollectorsPaginator ListAssociatedCollectors(ListAssociatedCollectorsRequest request);

        /// <summary>
        /// Paginator for the ListAssociatedEnvironments operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListAssociatedEnvironmentsPaginator ListAssociatedEnvironments(ListAssociatedEnvironmentsRequest request);

        /// <summary>
        /// Paginator for the ListCodeIssues operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListCodeIssuesPaginator ListCodeIssues(ListCodeIssuesRequest request);

        /// <summary>
        /// Paginator for the ListCodeScans operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListCodeScansPaginator ListCodeScans(ListCodeScansRequest request);

        /// <summary>
        /// Paginator for the ListEnvironments operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListEnvironmentsPaginator ListEnvironments(ListEnvironmentsRequest request);

        /// <summary>
        /// Paginator for the ListIntegrations operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListIntegrationsPaginator ListIntegrations(ListIntegrationsRequest request);
    }
}
