namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// The condition of an alert rule. Its members are unknown: no file names any.
    /// </summary>
    public partial class AlertCondition
    {
    }
}
