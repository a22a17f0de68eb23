using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the ListTelemetryFields operation
    /// </summary>
    public interface IListTelemetryFieldsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListTelemetryFieldsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Fields
        /// </summary>
        IPaginatedEnumerable<Field> Fields { get; }
    }
}
