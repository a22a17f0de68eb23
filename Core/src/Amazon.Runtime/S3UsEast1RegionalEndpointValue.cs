namespace Amazon.Runtime
{
    /// <summary>
    /// How us-east-1 requests of the storage service are addressed.
    /// </summary>
    public enum S3UsEast1RegionalEndpointValue
    {
        /// <summary>Through the regional endpoint.</summary>
        Regional
    }
}
