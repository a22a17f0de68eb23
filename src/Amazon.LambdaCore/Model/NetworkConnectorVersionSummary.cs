using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;


namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Summary of a network connector version.
    /// </summary>
    public class NetworkConnectorVersionSummary
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the network connector version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Required, with 1 to 140 characters. It is kept apart from VersionArn, which has the
            // same limits.
            return this.Arn != null;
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
            // Required. An empty string counts as set, because length is not checked here.
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date when the network connector version was last modified.
        /// </para>
        /// </summary>
        public DateTime? LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // A nullable DateTime, so any value counts as set and only a missing value reads as
            // unset.
            return this.LastModified != null;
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
            // Required, with 1 to 140 characters. Only null counts as unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the network connector version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public NetworkConnectorState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Required here, while NetworkConnectorSummary leaves State optional.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason. 
        /// <para>
        /// The reason for the current state of the network connector version.
        /// </para>
        /// </summary>
        public string StateReason { get; set; }
        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            // Free text with no length limit in the attribute. An empty string counts as set.
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property StateReasonCode. 
        /// <para>
        /// The code for the reason for the current state of the network connector version.
        /// </para>
        /// </summary>
        public NetworkConnectorStateReasonCode StateReasonCode { get; set; }
        // Check to see if StateReasonCode property is set
        internal bool IsSetStateReasonCode()
        {
            // Optional. It may be null even when StateReason is set, since the two are checked
            // independently.
            return this.StateReasonCode != null;
        }

        /// <summary>
        /// Gets and sets the property Version. 
        /// <para>
        /// The version number of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1)]
        public long? Version { get; set; }
        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            // Required with a minimum of 1, unlike LatestVersion in the summary, which is
            // optional. Zero still counts as set here.
            return this.Version != null;
        }

        /// <summary>
        /// Gets and sets the property VersionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the network connector version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string VersionArn { get; set; }
        // Check to see if VersionArn property is set
        internal bool IsSetVersionArn()
        {
            // Required and checked on its own. A value for Arn does not make this one count as
            // set.
            return this.VersionArn != null;
        }

    }
}
