namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The evaluation settings of an alert rule.
    /// </summary>
    public partial class AlertEvaluation
    {
    }
}
