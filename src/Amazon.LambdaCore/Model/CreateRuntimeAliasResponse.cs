using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response object for CreateRuntimeAlias operation
    /// </summary>
    public class CreateRuntimeAliasResponse : AmazonWebServiceResponse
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
            // Arn carries Min=48, but only null is tested here. A shorter string still reports as
            // set.
            return this.Arn != null;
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
            // Created is kept as a string of 1 to 64 characters and is not parsed into a date, so
            // any non-null text counts as present.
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
            // Description is optional on the alias. Null means the response carried none, while an
            // empty string counts as set.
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
            // LastModified is a required string like Created, and it is not compared with Created
            // or parsed.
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
            // This is a presence check only. The 1 to 128 limit matches the Name on the request.
            return this.Name != null;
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
            // ReleaseLifecycle has no Required flag here, so null is a normal value for a response
            // and means the field was absent.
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
            // This holds the version name, not its ARN. The ARN is kept separately in
            // RuntimeVersionArn.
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
            // This uses the same 48 to 2048 limits as Arn, and only null is tested.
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
            // State is a reference type marked Required, and it reports unset only while it is
            // null.
            return this.State != null;
        }

    }
}
