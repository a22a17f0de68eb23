namespace Amazon.LambdaWeb
{
    /// <summary>
    /// Base class for LambdaWeb operation requests.
    /// </summary>
    public partial class AmazonLambdaWebRequest : Amazon.Runtime.AmazonWebServiceRequest
    {
    }
}
