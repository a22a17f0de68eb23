namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A target of space data access. Its members are unknown: no file names any.
    /// </summary>
    public partial class DataAccessTarget
    {
    }
}
