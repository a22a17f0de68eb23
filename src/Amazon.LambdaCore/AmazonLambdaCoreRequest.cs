namespace Amazon.LambdaCore
{
    /// <summary>
    /// Base class for LambdaCore operation requests.
    /// </summary>
    public partial class AmazonLambdaCoreRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
