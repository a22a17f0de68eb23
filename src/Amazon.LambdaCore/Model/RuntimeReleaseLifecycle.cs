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
    /// Information about the lifecycle of a runtime release.
    /// </summary>
    public class RuntimeReleaseLifecycle
    {
        /// <summary>
        /// Gets and sets the property DeprecationDate. 
        /// <para>
        /// The deprecation date of the runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=10, Max=10)]
        public string DeprecationDate { get; set; }
        // Check to see if DeprecationDate property is set
        internal bool IsSetDeprecationDate()
        {
            // Kept as text of exactly 10 characters per the attribute and never parsed here.
            // Length is not checked, so only null counts as unset.
            return this.DeprecationDate != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionCreateBlockDate. 
        /// <para>
        /// The date at which creation of new functions using the runtime version will
        /// be blocked.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=10, Max=10)]
        public string FunctionCreateBlockDate { get; set; }
        // Check to see if FunctionCreateBlockDate property is set
        internal bool IsSetFunctionCreateBlockDate()
        {
            // Exactly 10 characters, like DeprecationDate. Each date is optional and set
            // independently.
            return this.FunctionCreateBlockDate != null;
        }

        /// <summary>
        /// Gets and sets the property FunctionUpdateBlockDate. 
        /// <para>
        /// The date at which updating existing functions using the runtime version
        /// will be blocked.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=10, Max=10)]
        public string FunctionUpdateBlockDate { get; set; }
        // Check to see if FunctionUpdateBlockDate property is set
        internal bool IsSetFunctionUpdateBlockDate()
        {
            // Exactly 10 characters. It may be set while FunctionCreateBlockDate is null, since
            // the checks are independent.
            return this.FunctionUpdateBlockDate != null;
        }

        /// <summary>
        /// Gets and sets the property ReleaseState. 
        /// <para>
        /// The release state of the runtime version.
        /// </para>
        /// </summary>
        public RuntimeReleaseState ReleaseState { get; set; }
        // Check to see if ReleaseState property is set
        internal bool IsSetReleaseState()
        {
            // Optional and independent of the dates, so a lifecycle may carry dates without a
            // release state.
            return this.ReleaseState != null;
        }

    }
}
