using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SagemakerJobRuntime.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateReward operation.
    /// SageMaker Forge client to operate the job.
    /// (ie ChangeLiveTraffic, CompleteRollout, RollbackRollout)
    /// </summary>
    public class UpdateRewardResponse : AmazonWebServiceResponse
    {
    }
}
