namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A node of the context graph. Its members are unknown: no file names any.
    /// </summary>
    public partial class Node
    {
    }
}
