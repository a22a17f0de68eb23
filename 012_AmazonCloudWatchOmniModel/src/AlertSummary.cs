namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of an alert. Its members are unknown: no file names any.
    /// </summary>
    public partial class AlertSummary
    {
    }
}
