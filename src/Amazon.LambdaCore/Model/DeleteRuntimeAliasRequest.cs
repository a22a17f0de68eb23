using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteRuntimeAlias operation.
    /// Removes a named identifer (alias) from a runtime. Removing all aliases from runtime
    /// is prohibited when runtime has BETA_TESTING release lifecycle.
    /// </summary>
    public class DeleteRuntimeAliasRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime alias to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // The alias Name must be 1 to 128 characters, and only null is unset here.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property RecoveryWindowInDays. 
        /// <para>
        /// Specifies the number of days to wait before permanently deleting the alias. Valid
        /// range is 7 to 30 days. (Default: <code>7</code>)
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=7, Max=30)]
        public int? RecoveryWindowInDays { get; set; }

        // Check to see if RecoveryWindowInDays property is set
        internal bool IsSetRecoveryWindowInDays()
        {
            // Only null is unset. The 7 to 30 range is not checked here, so 3 or 45 still report
            // as set.
            return this.RecoveryWindowInDays.HasValue;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime containing the alias. This can either be specified in <code>{accountId}.{name}</code>
        /// format or the Runtime ARN <code>arn:bellatia:lambda:{region}:{accountId}:managed-runtime:{runtimeName}</code>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }

        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName accepts either the {accountId}.{name} form or the ARN form, and this
            // checks presence only.
            return this.RuntimeName != null;
        }

    }
}
