using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Payments.Model
{
    /// <summary>
    /// This is the response object from the GetFinancialRecord operation.
    /// </summary>
    public partial class GetFinancialRecordResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property FinancialRecord.
        /// <para>
        /// The financial record.
        /// </para>
        /// </summary>
        public FinancialRecord FinancialRecord { get; set; }

        // Check to see if FinancialRecord property is set
        internal bool IsSetFinancialRecord()
        {
            return this.FinancialRecord != null;
        }
    }
}
