namespace Amazon.Runtime
{
    /// <summary>
    /// Base class of every request object.
    /// </summary>
    public abstract partial class AmazonWebServiceRequest
    {
        /// <summary>
        /// A token the HttpHandler appends to the User-Agent of the request's calls (set by
        /// PaginatorUtils.SetUserAgentAdditionOnRequest); null adds nothing.
        /// </summary>
        internal string UserAgentAddition { get; set; }
    }
}
