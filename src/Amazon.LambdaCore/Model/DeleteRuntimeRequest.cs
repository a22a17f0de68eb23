using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteRuntime operation.
    /// Deletes a runtime distribution and all associated resources. Any associated versions,
    /// version aliases, and runtime aliases will be deleted.
    /// You cannot delete a runtime with associated resources. Use <code>DeleteRuntimeVersion</code>
    /// and <code>DeleteRuntimeAlias</code> to delete associated resources before deleting
    /// a runtime.
    /// </summary>
    public class DeleteRuntimeRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property RecoveryWindowInDays. 
        /// <para>
        /// Specifies the number of days to wait before permanently deleting the runtime. Valid
        /// range is 7 to 30 days. (Default: <code>7</code>)
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=7, Max=30)]
        public int? RecoveryWindowInDays { get; set; }

        // Check to see if RecoveryWindowInDays property is set
        internal bool IsSetRecoveryWindowInDays()
        {
            // Null leaves the wait period to the default of 7. The 7 to 30 range is not tested
            // here, so a value of 0 still reports as set.
            return this.RecoveryWindowInDays.HasValue;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime to delete. This can either be specified in <code>{accountId}.{name}</code>
        /// format or the Runtime ARN <code>arn:bellatia:lambda:{region}:{accountId}:managed-runtime:{runtimeName}</code>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }

        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName is required with a 2 to 2048 limit, and only null counts as unset.
            return this.RuntimeName != null;
        }

    }
}
