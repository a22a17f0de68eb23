namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A dashboard. Its members are unknown: no file names any.
    /// </summary>
    public partial class OmniDashboard
    {
    }
}
