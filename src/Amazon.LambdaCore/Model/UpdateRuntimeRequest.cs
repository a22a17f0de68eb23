using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateRuntime operation.
    /// Update the metadata of a runtime.
    /// </summary>
    public partial class UpdateRuntimeRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// The updated description that explains the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string Description { get; set; }
        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Description allows zero length (Min=0), so an empty string is set and valid. Only
            // null counts as unset.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property LicenseInfo. 
        /// <para>
        /// License information about the runtime. This typically includes the license name and
        /// optionally a link to the full license (for example, "Apache License 2.0" or "MIT License,
        /// https://opensource.org/license/mit").
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=1024)]
        public string LicenseInfo { get; set; }
        // Check to see if LicenseInfo property is set
        internal bool IsSetLicenseInfo()
        {
            // LicenseInfo has the same 0 to 1024 character range as Description. An empty string
            // therefore counts as a set value.
            return this.LicenseInfo != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseLifecycle. 
        /// <para>
        /// The updated release lifecycle policy that controls how new runtime versions are released
        /// and deployed to managed instance capacity providers.
        /// </para>
        /// </summary>
        public RuntimeReleaseLifecycle ReleaseLifecycle { get; set; }
        // Check to see if ReleaseLifecycle property is set
        internal bool IsSetReleaseLifecycle()
        {
            // ReleaseLifecycle is optional. Only a null object reads as unset.
            return this.ReleaseLifecycle != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName is the only Required member of this request, with a length of 2 to 2048
            // characters.
            return this.RuntimeName != null;
        }
    }
}
