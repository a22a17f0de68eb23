namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An integration. Its members are unknown: no file names any.
    /// </summary>
    public partial class Integration
    {
    }
}
