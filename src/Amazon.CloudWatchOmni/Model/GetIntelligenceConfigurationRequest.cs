using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetIntelligenceConfiguration operation.
    /// Gets the configuration settings for Amazon CloudWatch Investigations in an account.
    /// </summary>
    public class GetIntelligenceConfigurationRequest : AmazonCloudWatchOmniRequest
    {
    }
}
