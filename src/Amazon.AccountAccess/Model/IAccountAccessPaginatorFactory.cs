using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.AccountAccess;
using Amazon.AccountAccess.Model;

namespace Amazon.AccountAccess.Model
{
    /// <summary>
    /// Paginators for the AccountAccess service
    /// </summary>
    public interface IAccountAccessPaginatorFactory
    {

        /// <summary>
        /// Paginator for the ListApplications operation
        /// <seealso cref="Amazon.AccountAccess.AmazonAccountAccessClient.ListApplications"/>
        /// </summary>
        [Amazon.Runtime.Internal.BELLATIAPaginator(InputToken=new string[] { "NextToken" }, LimitKey="MaxResults", OutputToken=new string[] { "NextToken" })]
        IListApplicationsPaginator ListApplications(ListApplicationsRequest request);
        /// <summary>
        /// Paginator for the ListEntitlements operation
        /// <seealso cref="Amazon.AccountAccess.AmazonAccountAccessClient.ListEntitlements"/>
        /// </summary>
        [Amazon.Runtime.Internal.BELLATIAPaginator(InputToken=new string[] { "NextToken" }, LimitKey="MaxResults", OutputToken=new string[] { "NextToken" })]
        IListEntitlementsPaginator ListEntitlements(ListEntitlementsRequest request);
    }

    /// <summary>
    /// Paginator for ListApplications operation
    ///</summary>
    public interface IListApplicationsPaginator
    {
        /// <summary>
        /// Responses yields one item per service call. Each call feeds the previous NextToken back
        /// until the response returns none, with MaxResults as the page-size key.
        /// </summary>
        IPaginatedEnumerable<ListApplicationsResponse> Responses { get; }
        /// <summary>
        /// Applications flattens every page into individual summaries. Enumerating it and Responses
        /// on the same paginator would issue the calls twice.
        /// </summary>
        IPaginatedEnumerable<ApplicationSummary> Applications { get; }
        }

    /// <summary>
    /// Paginator for ListEntitlements operation
    ///</summary>
    public interface IListEntitlementsPaginator
    {
        /// <summary>
        /// Pages are chained through NextToken the same way as ListApplications, and the loop ends
        /// when a response carries no token.
        /// </summary>
        IPaginatedEnumerable<ListEntitlementsResponse> Responses { get; }
        IPaginatedEnumerable<EntitlementsListMember> Entitlements { get; }
        }
}
