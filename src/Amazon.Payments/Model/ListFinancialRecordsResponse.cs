using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// This is the response object from the ListFinancialRecords operation.
    /// </summary>
    public partial class ListFinancialRecordsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property FinancialRecords.
        /// <para>
        /// The financial records of the page.
        /// </para>
        /// </summary>
        public List<FinancialRecordSummary> FinancialRecords { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FinancialRecordSummary>() : null;

        // Check to see if FinancialRecords property is set
        internal bool IsSetFinancialRecords()
        {
            return this.FinancialRecords != null && (this.FinancialRecords.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page; null on the last page.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
