namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The identity provider configuration of a domain.
    /// </summary>
    public partial class IdentityProviderConfiguration
    {
    }
}
