using Amazon.Continuum;
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListCollectors operation.
    /// Retrieves a list of collectors in the environment.
    /// </summary>
    public class ListCollectorsRequest : AmazonContinuumRequest
    {
    }
}
