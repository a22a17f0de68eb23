namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An integration.
    /// </summary>
    public partial class Integration
    {
    }
}
