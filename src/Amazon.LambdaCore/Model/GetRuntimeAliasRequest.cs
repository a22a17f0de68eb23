using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the GetRuntimeAlias operation.
    /// Retrieves information about a runtime alias.
    /// </summary>
    public class GetRuntimeAliasRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime alias to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // The alias Name must be 1 to 128 characters, and this checks presence only.
            return this.Name != null;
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
            // Either runtime name form passes here, because only null is treated as unset.
            return this.RuntimeName != null;
        }

    }
}
