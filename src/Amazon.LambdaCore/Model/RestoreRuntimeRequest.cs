using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

#pragma warning disable CS0168

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the RestoreRuntime operation.
    /// Restores a previously deprecated runtime.
    /// </summary>
    public class RestoreRuntimeRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property RuntimeAlias. 
        /// <para>
        /// The alias of the runtime to restore.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string RuntimeAlias { get; set; }
        // Check to see if RuntimeAlias property is set
        internal bool IsSetRuntimeAlias()
        {
            // Optional, with 1 to 128 characters. Only null leaves it out; an empty string counts
            // as set.
            return this.RuntimeAlias != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime to restore.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }
        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // Required, with 2 to 2048 characters, the same limits as RuntimeName in
            // ListRuntimeVersionsRequest.
            return this.RuntimeName != null;
        }

        /// <summary>
        /// Gets and sets the property RuntimeVersion. 
        /// <para>
        /// The version of the runtime to restore.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string RuntimeVersion { get; set; }
        // Check to see if RuntimeVersion property is set
        internal bool IsSetRuntimeVersion()
        {
            // Optional, with 1 to 128 characters. It is checked independently of RuntimeAlias, so
            // both, one or neither may be set.
            return this.RuntimeVersion != null;
        }

    }
}
