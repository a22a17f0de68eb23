namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Criteria that limit the alerts listed.
    /// </summary>
    public partial class AlertFilterCriteria
    {
    }
}
