namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Criteria that limit the alerts listed. Its members are unknown: no file names any.
    /// </summary>
    public partial class AlertFilterCriteria
    {
    }
}
