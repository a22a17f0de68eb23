namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// How an alert rule treats missing data.
    /// </summary>
    public partial class NoData
    {
    }
}
