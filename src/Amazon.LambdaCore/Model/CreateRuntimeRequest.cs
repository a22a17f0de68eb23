using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the CreateRuntime operation.
    /// Creates a custom runtime distribution for publishing runtime versions.
    /// </summary>
    public class CreateRuntimeRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// An optional description of the runtime distribution.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description is optional with Min=0, so an empty string reports as set and only null
            // is unset.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property LicenseInfo. 
        /// <para>
        /// Licensing information for the runtime distribution.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string LicenseInfo { get; set; }

        // Check to see if LicenseInfo property is set
        internal bool IsSetLicenseInfo()
        {
            // LicenseInfo shares the 0 to 1024 limit of Description, and presence is the only
            // thing tested.
            return this.LicenseInfo != null;
        }

        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the managed runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // A runtime Name needs at least 2 characters, unlike the 1-character minimum for alias
            // and version names. That rule is not checked here.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// Defines the operational behavior mode for this runtime distribution. Default is
        /// <code>GENERAL_AVAILABILITY</code>. See <a href="grai-runtime-distribution-release-lifecycle.html">Release
        /// lifecycle</a> for available modes.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }

        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // Null leaves the mode to the default named above. Any assigned instance reports as
            // set.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property Tags. 
        /// <para>
        /// A list of tags to apply to the runtime distribution. Tags control access to the
        /// runtime distribution and its versions through attribute-based access control.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            // With InitializeCollections on, Tags starts as an empty dictionary, so an untouched
            // request reports false because Count is 0. With it off, Tags starts null, and
            // assigning an empty dictionary reports true. Assigning null always reports false.
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
