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
    /// Container for the response returned by the RestoreRuntime operation.
    /// </summary>
    public class RestoreRuntimeResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn. 
        /// <para>
        /// The ARN of the restored runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=48, Max=2048)]
        public string Arn { get; set; }
        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            // Required, with at least 48 characters per the attribute. Only null counts as unset.
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property LastModified. 
        /// <para>
        /// The date and time when the runtime was last modified.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string LastModified { get; set; }
        // Check to see if LastModified property is set
        internal bool IsSetLastModified()
        {
            // Kept as text of 1 to 64 characters, not as a DateTime. It is never parsed here.
            return this.LastModified != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeAlias. 
        /// <para>
        /// The restored runtime alias.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string RuntimeAlias { get; set; }
        // Check to see if RuntimeAlias property is set
        internal bool IsSetRuntimeAlias()
        {
            // Optional, so a successful restore may return no alias.
            return this.RuntimeAlias != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime associated with the restored runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // Required, with the same 2 to 2048 limits as the request's RuntimeName.
            return this.RuntimeName != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersion. 
        /// <para>
        /// The restored runtime version.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string RuntimeVersion { get; set; }
        // Check to see if RuntimeVersion property is set
        internal bool IsSetRuntimeVersion()
        {
            // Optional. It may be null even when RuntimeAlias is set.
            return this.RuntimeVersion != null;
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of the runtime.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public RuntimeState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Required. Only null counts as unset.
            return this.State != null;
        }

    }
}
