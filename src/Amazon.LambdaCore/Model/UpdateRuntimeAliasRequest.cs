using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateRuntimeAlias operation.
    /// Update a runtime alias.
    /// </summary>
    public partial class UpdateRuntimeAliasRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The updated description that explains the alias. Provides context about how the alias
        /// is used.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }
        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description allows zero length, so an empty string counts as set and is within
            // range. Only null is treated as unset.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime alias to update. The alias name must exist in the specified
        /// runtime name.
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
        /// The updated release lifecycle policy that controls how the alias responds to new runtime
        /// version releases.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }
        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // ReleaseLifecycle is optional. A null value counts as unset, while an object with no
            // members set still counts as set.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime that contains the alias to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName needs at least 2 characters, one more than Name and RuntimeVersion. It
            // may run up to 2048 characters.
            return this.RuntimeName != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersion. 
        /// <para>
        /// The updated version identifier that the alias should point to. The runtime version
        /// must exist in the specified runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string RuntimeVersion { get; set; }
        // Check to see if RuntimeVersion property is set
        internal bool IsSetRuntimeVersion()
        {
            // RuntimeVersion is Required, but null still reads as unset here because this check
            // tests presence only.
            return this.RuntimeVersion != null;
        }
    }
}
