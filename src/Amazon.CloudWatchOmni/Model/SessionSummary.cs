namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A summary of a telemetry query session.
    /// </summary>
    public partial class SessionSummary
    {
    }
}
