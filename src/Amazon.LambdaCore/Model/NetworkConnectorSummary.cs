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
    /// Summary of network connector metadata for the latest version.
    /// </summary>
    public class NetworkConnectorSummary
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Required, with 1 to 140 characters. Only null counts as unset; length is not checked
            // here.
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
            // Required, with the same 1 to 140 limit as Arn. An empty string still counts as set.
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date when the network connector was last modified.
        /// </para>
        /// </summary>
        public DateTime? LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // A nullable DateTime, so any value, including DateTime.MinValue, counts as set.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property LatestVersion. 
        /// <para>
        /// The latest version number of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1)]
        public long? LatestVersion { get; set; }
        // Check to see if LatestVersion property is set
        internal bool IsSetLatestVersion()
        {
            // The attribute gives a minimum of 1, but zero or a negative number still counts as
            // set here.
            return this.LatestVersion != null;
        }

        /// <summary>
        /// Gets and sets the property LatestVersionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the latest version of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=140)]
        public string LatestVersionArn { get; set; }
        // Check to see if LatestVersionArn property is set
        internal bool IsSetLatestVersionArn()
        {
            // Optional, unlike Arn, though it shares the 1 to 140 length limit.
            return this.LatestVersionArn != null;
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
        /// The network connector's operational state.
        /// </para>
        /// </summary>
        public NetworkConnectorState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Optional in this summary, while NetworkConnectorVersionSummary requires it.
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property Type. 
        /// <para>
        /// The type of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public NetworkConnectorType Type { get; set; }
        // Check to see if Type property is set
        internal bool IsSetType()
        {
            // Required. Only null counts as unset.
            return this.Type != null;
        }

    }
}
