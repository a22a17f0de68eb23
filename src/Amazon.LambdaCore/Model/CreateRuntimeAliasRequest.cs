using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the CreateRuntimeAlias operation.
    /// Creates an additional named identifier (alias) that points to an existing runtime
    /// version.
    /// </summary>
    public class CreateRuntimeAliasRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// A description for the runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Only null means unset. An empty string still counts as set, which the Min=0 limit on
            // Description allows.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the alias to create. Alias names must be unique within the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // This tests presence only. The 1 to 128 length limit is not checked here, so an empty
            // or overlong name still reports as set.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// Defines the operational behavior mode for this alias's managed experience. Default
        /// is <code>GENERAL_AVAILABILITY</code>.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }

        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // RuntimeReleaseLifecycle is a reference type, so null is the only unset state.
            // Leaving it null leaves the choice to the default described above.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime. This can either be specified in <code>{accountId}.{name}</code>
        /// format or the Runtime ARN <code>arn:bellatia:lambda:{region}:{accountId}:managed-runtime:{runtimeName}</code>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }

        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // Both the {accountId}.{name} form and the ARN form pass this check. Neither the
            // format nor the 2 to 2048 length is tested.
            return this.RuntimeName != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersion. 
        /// <para>
        /// The target runtime version to point the alias to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string RuntimeVersion { get; set; }

        // Check to see if RuntimeVersion property is set
        internal bool IsSetRuntimeVersion()
        {
            // This is a required field, and it reports unset until a version name is assigned.
            return this.RuntimeVersion != null;
        }

    }
}
