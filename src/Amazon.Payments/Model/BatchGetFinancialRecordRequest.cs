using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// Container for the parameters to the BatchGetFinancialRecord operation.
    /// </summary>
    public partial class BatchGetFinancialRecordRequest : AmazonPaymentsRequest
    {
        /// <summary>
        /// Gets and sets the property Keys.
        /// <para>
        /// The keys of the financial records to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<FinancialRecordKey> Keys { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FinancialRecordKey>() : null;

        // Check to see if Keys property is set
        internal bool IsSetKeys()
        {
            return this.Keys != null && (this.Keys.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
