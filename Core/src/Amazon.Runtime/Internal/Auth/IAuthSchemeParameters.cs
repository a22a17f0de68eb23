namespace Amazon.Runtime.Internal.Auth
{
    /// <summary>
    /// What a service's auth scheme resolver decides from (the operation, the region, ...).
    /// </summary>
    public interface IAuthSchemeParameters
    {
    }
}
