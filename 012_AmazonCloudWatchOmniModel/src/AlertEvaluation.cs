namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The evaluation settings of an alert rule. Its members are unknown: no file names any.
    /// </summary>
    public partial class AlertEvaluation
    {
    }
}
