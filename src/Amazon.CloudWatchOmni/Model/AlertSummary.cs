namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of an alert.
    /// </summary>
    public partial class AlertSummary
    {
    }
}
