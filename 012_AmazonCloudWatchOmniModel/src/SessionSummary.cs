namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of a telemetry query session. Its members are unknown: no file names any.
    /// </summary>
    public partial class SessionSummary
    {
    }
}
