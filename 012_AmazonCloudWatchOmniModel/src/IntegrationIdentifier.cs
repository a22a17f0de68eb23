namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The identifier of an integration. Its members are unknown: no file names any.
    /// </summary>
    public partial class IntegrationIdentifier
    {
    }
}
