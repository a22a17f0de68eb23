namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The condition of an alert rule.
    /// </summary>
    public partial class AlertCondition
    {
    }
}
