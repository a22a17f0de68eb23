using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for GetRuntimeAlias operation
    /// </summary>
    public class GetRuntimeAliasResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // The alias ARN has a 48 to 2048 limit, and this tests for null only.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Compatibility. 
        /// </summary>
        public Compatibility Compatibility { get; set; }

        // Check to see if Compatibility property is set
        internal bool IsSetCompatibility()
        {
            // Compatibility is optional on this response, so null means it was omitted.
            return this.Compatibility != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The timestamp when the runtime alias was first created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }

        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            // Created is a string of 1 to 64 characters and is never parsed.
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The runtime alias description.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description is optional with Min=0, so an empty string reports as set.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The timestamp of the last modification to the runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }

        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // LastModified is required like Created, and the two strings are not compared.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // The alias Name is 1 to 128 characters, and only null is unset.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property PendingDeletionAt. 
        /// <para>
        /// The timestamp when alias is scheduled for deletion.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=64)]
        public string PendingDeletionAt { get; set; }

        // Check to see if PendingDeletionAt property is set
        internal bool IsSetPendingDeletionAt()
        {
            // PendingDeletionAt is optional, so null means no deletion time was returned for this
            // alias.
            return this.PendingDeletionAt != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// The operational mode for the runtime alias.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }

        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // ReleaseLifecycle has no Required flag, so null is a normal value meaning the field
            // was absent.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersion. 
        /// <para>
        /// The runtime version that this alias points to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string RuntimeVersion { get; set; }

        // Check to see if RuntimeVersion property is set
        internal bool IsSetRuntimeVersion()
        {
            // This holds the target version's name, while its ARN is kept in RuntimeVersionArn.
            return this.RuntimeVersion != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersionArn. 
        /// <para>
        /// The ARN of the runtime version that this alias points to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string RuntimeVersionArn { get; set; }

        // Check to see if RuntimeVersionArn property is set
        internal bool IsSetRuntimeVersionArn()
        {
            // RuntimeVersionArn uses the same 48 to 2048 limit as Arn, and only null is unset.
            return this.RuntimeVersionArn != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of the runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RuntimeAliasState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            // State is a required reference type, and only null reports as unset.
            return this.State != null;
        }

    }
}
