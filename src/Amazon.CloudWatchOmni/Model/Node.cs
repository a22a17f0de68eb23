namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A node of the context graph.
    /// </summary>
    public partial class Node
    {
    }
}
