using System;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response structure for the UpdateNetworkConnector API operation.
    /// </summary>
    public partial class UpdateNetworkConnectorResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Arn, Id and Name share the 1 to 140 character range and are Required. A null value
            // still reads as unset, since the check does not enforce Required.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Configuration. 
        /// <para>
        /// The network configuration of the network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorConfiguration Configuration { get; set; }
        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            // Configuration is optional. Only a null object reads as unset, and an object with no
            // members set still counts as set.
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Id. 
        /// <para>
        /// The unique identifier of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Id { get; set; }
        // Check to see if Id property is set
        internal bool IsSetId()
        {
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time the network connector was last modified.
        /// </para>
        /// </summary>
        public DateTime? LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // LastModified is a nullable DateTime, unlike the string timestamps of the runtime
            // models. Null means the response carried no value, not DateTime.MinValue.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property LastUpdateStatus. 
        /// <para>
        /// The status of the most recent update operation for the network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorLastUpdateStatus LastUpdateStatus { get; set; }
        // Check to see if LastUpdateStatus property is set
        internal bool IsSetLastUpdateStatus()
        {
            // LastUpdateStatus is compared with null, so it is a reference type. It stays null
            // when the service sends no status.
            return this.LastUpdateStatus != null;
        }

        /// <summary>
        /// Gets and sets the property LastUpdateStatusReason. 
        /// <para>
        /// Additional information about the status of the last update operation.
        /// </para>
        /// </summary>
        public string LastUpdateStatusReason { get; set; }
        // Check to see if LastUpdateStatusReason property is set
        internal bool IsSetLastUpdateStatusReason()
        {
            return this.LastUpdateStatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Name { get; set; }
        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property OperatorRole. 
        /// <para>
        /// The operator role of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=10000)]
        public string OperatorRole { get; set; }
        // Check to see if OperatorRole property is set
        internal bool IsSetOperatorRole()
        {
            // OperatorRole allows zero length (Min=0), so an empty string is both set and in
            // range. Only null is treated as absent.
            return this.OperatorRole != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property Version. 
        /// <para>
        /// The version number of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1)]
        public long? Version { get; set; }
        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            // Version is a nullable long so an absent value can be told apart from a real number.
            // The BELLATIAProperty minimum of 1 means 0 is outside the allowed range.
            return this.Version != null;
        }

        /// <summary>
        /// Gets and sets the property VersionArn. 
        /// <para>
        /// The version ARN of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=140)]
        public string VersionArn { get; set; }
        // Check to see if VersionArn property is set
        internal bool IsSetVersionArn()
        {
            // VersionArn is optional and uses the same 1 to 140 character range as Arn.
            return this.VersionArn != null;
        }
    }
}
