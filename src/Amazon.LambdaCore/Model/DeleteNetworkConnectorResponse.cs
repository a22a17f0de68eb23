using System;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for DeleteNetworkConnector operation
    /// </summary>
    public class DeleteNetworkConnectorResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the deleted network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // This Arn has a 1 to 140 limit, unlike the 48 to 2048 limit on runtime ARNs, and
            // presence is all that is tested.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Configuration. 
        /// <para>
        /// An object that defines the properties of a network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorConfiguration Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            // Configuration is optional, so null means the deleted connector's settings were not
            // returned.
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Id. 
        /// <para>
        /// The identifier of the deleted network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            // Id has the same 1 to 140 limit as Arn and Name.
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the deleted network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // Name is required with a 1 to 140 limit, and this checks for null only.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property OperatorRole. 
        /// <para>
        /// The ARN of the operator role. Not used for EC2 type.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=10000)]
        public string OperatorRole { get; set; }

        // Check to see if OperatorRole property is set
        internal bool IsSetOperatorRole()
        {
            // OperatorRole is optional and may be up to 10000 characters. Null is a normal value
            // when no role applies.
            return this.OperatorRole != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of the deleted network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // State has no Required flag here, so null means the response omitted it.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property Version. 
        /// <para>
        /// The network connector version number. Default is 1.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1)]
        public long? Version { get; set; }

        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            // Version is nullable, so any returned number counts as set. The stated default of 1
            // is not filled in when it is absent.
            return this.Version.HasValue;
        }

        /// <summary>
        /// Gets and sets the property VersionArn. 
        /// <para>
        /// The versioned ARN of the deleted network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=140)]
        public string VersionArn { get; set; }

        // Check to see if VersionArn property is set
        internal bool IsSetVersionArn()
        {
            // VersionArn is optional with a 1 to 140 limit, and only null counts as unset.
            return this.VersionArn != null;
        }
    }
}
