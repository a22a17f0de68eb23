using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginators for the CloudWatchOmni service. Every paginator pages by NextToken.
    /// </summary>
    public interface ICloudWatchOmniPaginatorFactory
    {
        /// <summary>
        /// Paginator for the GetContextGraph operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, OutputToken = new string[] { "NextToken" })]
        IGetContextGraphPaginator GetContextGraph(GetContextGraphRequest request);

        /// <summary>
        /// Paginator for the ListAccessProfiles operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListAccessProfilesPaginator ListAccessProfiles(ListAccessProfilesRequest request);

        /// <summary>
        /// Paginator for the ListAlerts operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListAlertsPaginator ListAlerts(ListAlertsRequest request);

        /// <summary>
        /// Paginator for the ListTelemetryFields operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, OutputToken = new string[] { "NextToken" })]
        IListTelemetryFieldsPaginator ListTelemetryFields(ListTelemetryFieldsRequest request);

        /// <summary>
        /// Paginator for the ListTelemetryQuerySessions operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, LimitKey = "MaxResults", OutputToken = new string[] { "NextToken" })]
        IListTelemetryQuerySessionsPaginator ListTelemetryQuerySessions(ListTelemetryQuerySessionsRequest request);

        /// <summary>
        /// Paginator for the SearchPrincipals operation
        /// </summary>
        [BELLATIAPaginator(InputToken = new string[] { "NextToken" }, OutputToken = new string[] { "NextToken" })]
        ISearchPrincipalsPaginator SearchPrincipals(SearchPrincipalsRequest request);
    }
}
