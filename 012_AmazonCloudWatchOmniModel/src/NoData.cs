namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// How an alert rule treats missing data. Its members are unknown: no file names any.
    /// </summary>
    public partial class NoData
    {
    }
}
