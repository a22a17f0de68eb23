namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// An alert. Its members are unknown: no file names any.
    /// </summary>
    public partial class Alert
    {
    }
}
