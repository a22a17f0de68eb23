using System;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response for UpdateRuntimeAlias containing the updated alias details.
    /// </summary>
    #if !BELLATIA_ASYNC_API && !BELLATIA_APM_API
        [Serializable]
#endif
    public partial class UpdateRuntimeAliasResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the updated runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Compatibility. 
        /// <para>
        /// The Compatibility information for the alias.
        /// </para>
        /// </summary>
        public Compatibility Compatibility { get; set; }
        // Check to see if Compatibility property is set
        internal bool IsSetCompatibility()
        {
            return this.Compatibility != null;
        }

        /// <summary>
        /// Gets and sets the property Created. 
        /// <para>
        /// The date and time that the runtime alias was created, in ISO 8601 format (YYYY-MM-DDThh:mm:ss.sTZD).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string Created { get; set; }
        // Check to see if Created property is set
        internal bool IsSetCreated()
        {
            return this.Created != null;
        }

        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The description that explains the alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }
        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time that the runtime alias was last modified, in ISO 8601 format (YYYY-MM-DDThh:mm:ss.sTZD).
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the updated runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }
        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// The release lifecycle policy that controls how the alias responds to new runtime version
        /// releases.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }
        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the runtime that contains the alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            return this.RuntimeName != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersion. 
        /// <para>
        /// The updated version identifier that the alias points to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string RuntimeVersion { get; set; }
        // Check to see if RuntimeVersion property is set
        internal bool IsSetRuntimeVersion()
        {
            return this.RuntimeVersion != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersionArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the runtime version that the alias points to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string RuntimeVersionArn { get; set; }
        // Check to see if RuntimeVersionArn property is set
        internal bool IsSetRuntimeVersionArn()
        {
            return this.RuntimeVersionArn != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The current state of the runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RuntimeAliasState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }
    }
}
