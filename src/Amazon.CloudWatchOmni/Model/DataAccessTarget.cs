namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A target of space data access.
    /// </summary>
    public partial class DataAccessTarget
    {
    }
}
