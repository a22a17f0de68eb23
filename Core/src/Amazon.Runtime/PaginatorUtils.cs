namespace Amazon.Runtime
{
    /// <summary>
    /// Helpers for the paginators.
    /// </summary>
    public static class PaginatorUtils
    {
        /// <summary>
        /// Marks the request as sent by a paginator: its calls' User-Agent header ends with
        /// "from/paginator".
        /// </summary>
        public static void SetUserAgentAdditionOnRequest(AmazonWebServiceRequest request)
        {
            request.UserAgentAddition = "from/paginator";
        }
    }
}
