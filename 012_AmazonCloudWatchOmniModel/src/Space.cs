namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A space. Its members are unknown: no file names any.
    /// </summary>
    public partial class Space
    {
    }
}
