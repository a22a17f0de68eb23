namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The identifier of an integration.
    /// </summary>
    public partial class IntegrationIdentifier
    {
    }
}
