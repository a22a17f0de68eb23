using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteRuntimeVersion operation.
    /// Deletes a runtime version from a managed runtime distribution.
    /// Runtime versions cannot be deleted if they have associated runtime aliases pointing
    /// to them.
    /// </summary>
    public class DeleteRuntimeVersionRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Name. 
        /// <para>
        /// The name of the runtime version to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=128)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            // The version Name is 1 to 128 characters, and this checks for null only.
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property RecoveryWindowInDays. 
        /// <para>
        /// Specifies the number of days to wait before permanently deleting the runtime version.
        /// Valid range is 7 to 30 days. (Default: <code>7</code>)
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=7, Max=30)]
        public int? RecoveryWindowInDays { get; set; }

        // Check to see if RecoveryWindowInDays property is set
        internal bool IsSetRecoveryWindowInDays()
        {
            // Null leaves the default of 7 days. Any number, including one outside 7 to 30,
            // reports as set.
            return this.RecoveryWindowInDays.HasValue;
        }

        /// <summary>
        /// Gets and sets the property RuntimeName. 
        /// <para>
        /// The name of the runtime containing the runtime version. This can either be specified
        /// in <code>{accountId}.{name}</code> format or the Runtime ARN <code>arn:bellatia:lambda:{region}:{accountId}:managed-runtime:{runtimeName}</code>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=2, Max=2048)]
        public string RuntimeName { get; set; }

        // Check to see if RuntimeName property is set
        internal bool IsSetRuntimeName()
        {
            // RuntimeName accepts a name or an ARN, and neither its length nor its format is
            // checked.
            return this.RuntimeName != null;
        }

    }
}
