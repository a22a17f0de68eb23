namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The identity provider configuration of a domain. Its members are unknown: no file names any.
    /// </summary>
    public partial class IdentityProviderConfiguration
    {
    }
}
