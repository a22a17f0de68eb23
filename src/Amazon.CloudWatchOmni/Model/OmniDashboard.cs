namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A dashboard.
    /// </summary>
    public partial class OmniDashboard
    {
    }
}
