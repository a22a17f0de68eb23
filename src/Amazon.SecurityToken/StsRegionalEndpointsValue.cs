namespace Amazon.SecurityToken
{
    /// <summary>
    /// Where STS requests go: to the client's region, or to the service's global endpoint.
    /// </summary>
    public enum StsRegionalEndpointsValue
    {
        /// <summary>To the client's region (the default).</summary>
        Regional,

        /// <summary>To the global endpoint, which is signed for us-east-1.</summary>
        Global
    }
}
