using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// This is the response object from the BatchGetFinancialRecord operation.
    /// </summary>
    public partial class BatchGetFinancialRecordResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Errors.
        /// <para>
        /// The records that could not be retrieved, with the reason.
        /// </para>
        /// </summary>
        public List<FinancialRecordError> Errors { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FinancialRecordError>() : null;

        // Check to see if Errors property is set
        internal bool IsSetErrors()
        {
            return this.Errors != null && (this.Errors.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property FinancialRecords.
        /// <para>
        /// The financial records retrieved.
        /// </para>
        /// </summary>
        public List<FinancialRecord> FinancialRecords { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FinancialRecord>() : null;

        // Check to see if FinancialRecords property is set
        internal bool IsSetFinancialRecords()
        {
            return this.FinancialRecords != null && (this.FinancialRecords.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
